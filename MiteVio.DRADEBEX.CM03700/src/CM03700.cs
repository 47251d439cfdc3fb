/*
 * A pop-up dialog where the user sets up a team-competition tally: a name, a tally method, a rank
 * choice, ticked categories and ticked events split into men's, women's and mixed lists.
 * OnPageChanged reads MN01400's shared data through ParamChk and then OnPageActivated fills the
 * combo boxes, the categories and, in edit mode, the saved ticks. Ticking a category runs
 * Syubetu_ItemCheck, which rebuilds the three event lists and the index-keyed hashes that describe
 * their items, and resets the per-group totals through the checkBox*DispSetting methods. The group
 * boxes (track, field, road, combined) and the three sex boxes mirror the list ticks through the
 * MouseClick and ItemCheck handlers, which detach and reattach one another so a change is counted
 * once. buttonOk_Click validates the input and writes the result into MN01400's shared data; the
 * dialog does not store anything itself.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CM03700
{
    /// <summary>
    /// 対抗戦集計_競技一覧画面
    /// </summary>
    [PageDefinition(PageType.PopUp, "CM03700")]
    public partial class CM03700 : Form, IPage
    {
        #region プロパティ

        /// <summary>ページID</summary>
        public string PageId
        {
            // Same id as in the PageDefinition attribute on the class.
            get { return "CM03700"; }
        }
        /// <summary>ページ名</summary>
        public string PageName
        {
            // A fixed display name for the page host. Unlike PageId, it does not appear in the
            // PageDefinition attribute on the class.
            get { return "対抗戦集計_競技一覧"; }
        }
        /// <summary>コントロール</summary>
        public Control Control
        {
            // The form is its own hosted control, so the page host shows this dialog directly
            // rather than some child control inside it.
            get { return this; }
        }

        #endregion

        #region メンバー
        /// <summary>呼出元ページID</summary>
        string _relativePageId;
        /// <summary>対抗戦NO</summary>
        int _taikaino;
        /// <summary>競技種別Hash</summary>
        private Hashtable mSyubetuHash;
        /// <summary>男子競技Hash</summary>
        private Hashtable mKyogiHash;
        /// <summary>女子競技Hash</summary>
        private Hashtable mKyogiWomenHash;
        /// <summary>混合競技Hash</summary>
        private Hashtable mKyogiMixHash;
        /// <summary>修正 or 新規</summary>
        private bool mEditOrNew;
        /// <summary>集計ステータス</summary>
        private int mStatusCode;
        /// <summary>対抗戦集計NO</summary>
        private int mTaikosenNo;
        /// <summary>男子画面_トラック競技数</summary>
        private int mManTrackCount;
        /// <summary>男子画面_フィールド競技数</summary>
        private int mManFieldCount;
        /// <summary>男子画面_混成競技数</summary>
        private int mManCombineCount;
        /// <summary>男子画面_道路競技数</summary>
        private int mManRoadCount;
        /// <summary>女子画面_トラック競技数</summary>
        private int mWomanTrackCount;
        /// <summary>女子画面_フィールド競技数</summary>
        private int mWomanFieldCount;
        /// <summary>女子画面_混成競技数</summary>
        private int mWomanCombineCount;
        /// <summary>女子画面_道路競技数</summary>
        private int mWomanRoadCount;
        /// <summary>混合画面_トラック競技数</summary>
        private int mMixTrackCount;
        /// <summary>混合画面_フィールド競技数</summary>
        private int mMixFieldCount;
        /// <summary>混合画面_混成競技数</summary>
        private int mMixCombineCount;
        /// <summary>混合画面_道路競技数</summary>
        private int mMixRoadCount;
        /// <summary> 競技情報 </summary>
        private struct KyogiItem
        {
            /// <summary> 競技NO </summary>
            internal int KyogiNo;
            /// <summary> 性別区分 </summary>
            internal int Sexes;
            /// <summary> 種目区分 </summary>
            internal int SyumokuKubun;
        }

        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CM03700()
        {
            // InitializeComponent subscribes each ItemCheck handler once. The -= and += pairs
            // elsewhere rely on that single subscription to leave exactly one attached.
            InitializeComponent();
        }
        #endregion

        #region event(処理関連)
        /// <summary>
        /// ページの状態が変化した際に呼び出されます。
        /// </summary>
        /// <param name="e">引数</param>
        public void OnPageChanged(PageChangedEventArgs e)
        {
            // Only Activated and Deactivated are handled. Any other host event leaves the lists,
            // the hashes and the check boxes exactly as they are.
            if (e.OccurredEvent == PageHostEvent.Activated)
            {
                // The calling page id is stored for the life of the form and replaced on every
                // activation.
                _relativePageId = e.RelativePageId;
                // When no competition is valid, _taikaino keeps the number from the last
                // activation.
                if (CompetitionBundler.Current.IsValid)
                {
                    // This number is the TAIKAINO that SettingSyubetu and Syubetu_ItemCheck pass
                    // to their category and event queries, so it has to be set before
                    // OnPageActivated runs below.
                    _taikaino = CompetitionBundler.Current.Number;
                }
                // Parameters are read only when the page is opened from MN01400. From any other
                // page, neither ParamChk nor OnPageActivated runs here.
                if (e.RelativePageId == "MN01400")
                {
                    // These receive ParamChk's out values. In new mode they stay int.MinValue,
                    // int.MinValue and an empty string, and OnPageActivated ignores them because
                    // mTaikosenNo is not positive then.
                    string SyukeiMeiText;
                    int SyukeiHouHouCode;
                    int JyuniSelectCode;
                    // ParamChk must run before OnPageActivated. It sets mTaikosenNo, mEditOrNew
                    // and mStatusCode, which decide whether saved events are loaded and whether OK
                    // asks for confirmation.
                    if (!ParamChk(e.SharedData, out SyukeiHouHouCode, out JyuniSelectCode, out SyukeiMeiText))
                    {
                        // Bad shared data is reported with a message key and a fallback text, and
                        // the host is then asked to go back to the previous page.
                        PrimaryGears.ShowError("CM03700_MSG01", "前画面から受け取ったデータが不正です");
                        PrimaryGears.BackToPrevious();
                    }
                    // OnPageActivated is handed whatever ParamChk wrote to the out parameters,
                    // including its int.MinValue defaults when a check failed part way.
                    OnPageActivated(SyukeiHouHouCode, JyuniSelectCode, SyukeiMeiText);
                }
            }
            else if (e.OccurredEvent == PageHostEvent.Deactivated)
            {
                // Setting Checked from code raises no MouseClick, so the boxes are reset without
                // touching the lists, and the lists are emptied afterwards. The hashes are left as
                // they are, but every loop over them is bounded by an Items.Count that is now
                // zero.
                this.SyukeiKyogiMei.ClearSelected();
                // ClearSelected removes the list highlight only; the ticks are removed later by
                // emptying the items.
                this.SyukeiKyogiMeiWoman.ClearSelected();
                this.SyukeiKyogiMeiMix.ClearSelected();
                // The sex box is cleared directly here as well as its four group boxes, so the
                // next activation starts with every box at Unchecked before any handler recounts
                // them.
                this.cbxMan.Checked = false;
                this.cbxManSyumokuCheckBoxAllOnOff(false);
                this.cbxWoman.Checked = false;
                this.cbxWomanSyumokuCheckBoxAllOnOff(false);
                this.cbxMix.Checked = false;
                this.cbxMixSyumokuCheckBoxAllOnOff(false);
                // Items are cleared last, after the boxes are reset. The hashes keep their old
                // entries until Syubetu_ItemCheck replaces them on the next category tick.
                this.SyukeiKyogiMei.Items.Clear();
                this.SyukeiKyogiMeiWoman.Items.Clear();
                this.SyukeiKyogiMeiMix.Items.Clear();
            }
        }

        /// <summary>
        /// ページを初起動する際、中継プログラムによるPageActivated()のコール時に呼び出されます。
        /// </summary>
        /// <param name="SyukeiHouHouCode">集計方法</param>
        /// <param name="JyuniSelectCode">順位選択</param>
        /// <param name="SyukeiMeiText">集計名</param>
        public void OnPageActivated(int SyukeiHouHouCode, int JyuniSelectCode, string SyukeiMeiText)
        {
            // Every step below reads the code tables or the database. Any exception is caught at
            // the end of this method, and steps that come after the failing one are skipped.
            try
            {
                // Cleared first so a new tally never shows the name left from the last edit.
                this.SyukeiMei.Text = string.Empty;
                // コンボボックスにコード表の値をセットする
                SettingComboBox(this.SyukeiHouhou, "SyukeiHouhou");
                // The combo boxes are refilled on each activation and set to the code group's
                // Default entry. Edit mode then overrides the selection below.
                SettingComboBox(this.JyuniSelect, "JyuniSelect");

                // 種別
                this.SettingSyubetu();
                // SettingSyubetu has already ticked categories by this point. Each tick ran
                // Syubetu_ItemCheck, which is what fills the three event lists and their hashes;
                // the loops below rely on that.
                if (0 < this.mTaikosenNo)
                {
                    // The name, method and rank choice come from ParamChk's out values. In edit
                    // mode NumberXMLChk has already confirmed that both codes belong to their code
                    // groups.
                    this.SyukeiMei.Text = SyukeiMeiText;
                    // SelectedValue is matched against the int Value column that SettingComboBox
                    // built, so the int code picks the row with the same Value.
                    this.SyukeiHouhou.SelectedValue = SyukeiHouHouCode;
                    // Same as the method combo box, for the rank choice. If the code is not among
                    // the listed rows, the Default selection set by SettingComboBox may remain.
                    this.JyuniSelect.SelectedValue = JyuniSelectCode;

                    // 対抗戦競技取得
                    List<int> SyubetuNoList = new List<int>();
                    // Each of these lists keeps its values without duplicates, because every Add
                    // below is guarded by a Contains check.
                    List<int> SeibetuNoList = new List<int>();
                    List<int> SyumokuKubunNoList = new List<int>();
                    // Saved events are read by the tally number alone; the competition number is
                    // not set on this query.
                    SQL_SEL1015Parameters SQL_SEL1015WhereParam = new SQL_SEL1015Parameters();
                    SQL_SEL1015WhereParam.TAIKOSENNO = mTaikosenNo;
                    // Each row is one saved event of this tally and carries its category, sex,
                    // event kind and event number.
                    SQL_SEL1015 SQL_SEL1015DataSet = OppositionTotal.ExecuteSQL_SEL1015(SQL_SEL1015WhereParam);
                    // All events are unticked before the saved ones are ticked, so ticks carried
                    // over from the category rebuild do not stay. Each tick below raises the
                    // list's ItemCheck handler, which keeps the group and sex boxes in step.
                    this.AllCheckClearCheckBoxList();
                    // Rows are handled in the order the query returns them; that order does not
                    // matter, since each row only ticks one item.
                    foreach (SQL_SEL1015Unit SQL_SEL1015Row in SQL_SEL1015DataSet)
                    {
                        if (!SyubetuNoList.Contains(SQL_SEL1015Row.SEIBETUNO))
                        {
                            SyubetuNoList.Add(SQL_SEL1015Row.SEIBETUNO);
                        }
                        if (!SeibetuNoList.Contains(SQL_SEL1015Row.SYUMOKUKUBUN))
                        {
                            SeibetuNoList.Add(SQL_SEL1015Row.SYUMOKUKUBUN);
                        }
                        // SyumokuKubunNoList collects the SYUBETUNO of every saved event. It is
                        // the list used below to tick categories.
                        if (!SyumokuKubunNoList.Contains(SQL_SEL1015Row.SYUBETUNO))
                        {
                            SyumokuKubunNoList.Add(SQL_SEL1015Row.SYUBETUNO);
                        }

                        // An event number is looked for in the men's list, then the women's, then
                        // the mixed list, and the search stops at the first list that has it.
                        bool targetFlg = true;
                        // Key i of mKyogiHash describes item i of the men's list, because
                        // Syubetu_ItemCheck builds the list and the hash together.
                        for (int i = 0; i < this.SyukeiKyogiMei.Items.Count; i++)
                        {
                            // The cast unboxes a copy of the stored KyogiItem; changing
                            // tmpKyogiItem would not change the hash entry.
                            KyogiItem tmpKyogiItem = (KyogiItem)mKyogiHash[i];
                            if (tmpKyogiItem.KyogiNo == SQL_SEL1015Row.KYOGINO)
                            {
                                // The men's list handler is attached at this point, so this tick
                                // runs SyukeiKyogiMei_ItemCheck and recounts the men's group and
                                // sex boxes.
                                this.SyukeiKyogiMei.SetItemChecked(i, true);
                                targetFlg = false;
                                break;
                            }
                        }
                        // The women's list is searched only when the men's search found nothing,
                        // so an event number is ticked in at most one list.
                        if (targetFlg)
                        {
                            for (int i = 0; i < this.SyukeiKyogiMeiWoman.Items.Count; i++)
                            {
                                // Key i of mKyogiWomenHash describes item i of the women's list,
                                // built together in Syubetu_ItemCheck.
                                KyogiItem tmpKyogiItem = (KyogiItem)mKyogiWomenHash[i];
                                if (tmpKyogiItem.KyogiNo == SQL_SEL1015Row.KYOGINO)
                                {
                                    // This tick runs SyukeiKyogiMeiWoman_ItemCheck, which recounts
                                    // the women's group and sex boxes.
                                    this.SyukeiKyogiMeiWoman.SetItemChecked(i, true);
                                    targetFlg = false;
                                    break;
                                }
                            }
                        }
                        if (targetFlg)
                        {
                            // The mixed list is the last place looked. No flag is cleared here
                            // because nothing is searched after it, and an event number found in
                            // no list is not ticked anywhere.
                            for (int i = 0; i < this.SyukeiKyogiMeiMix.Items.Count; i++)
                            {
                                KyogiItem tmpKyogiItem = (KyogiItem)mKyogiMixHash[i];
                                if (tmpKyogiItem.KyogiNo == SQL_SEL1015Row.KYOGINO)
                                {
                                    // This tick runs SyukeiKyogiMeiMix_ItemCheck, which recounts
                                    // the mixed group boxes and the mixed sex box.
                                    this.SyukeiKyogiMeiMix.SetItemChecked(i, true);
                                    break;
                                }
                            }
                        }
                    }

                    // 集計対象の種別をチェックする
                    for (int i = 0; i < this.Syubetu.Items.Count; i++)
                    {
                        // Ticking a category here raises Syubetu_ItemCheck. That rebuilds the
                        // event lists and restores ticks by event number, so the event ticks made
                        // above survive.
                        int SyubetuNo = (int)mSyubetuHash[i];
                        // A category is ticked when at least one saved event carries its number.
                        // For example, saved events in categories 3 and 5 tick the rows whose
                        // mSyubetuHash value is 3 or 5.
                        if (SyumokuKubunNoList.Contains(SyubetuNo))
                        {
                            this.Syubetu.SetItemChecked(i, true);
                        }
                    }
                }
                else
                {
                    // int.MinValue marks new mode. Later tests of 0 < mTaikosenNo stay false until
                    // ParamChk parses a number again.
                    this.mTaikosenNo = int.MinValue;
                    // In new mode SettingSyubetu has already ticked every category, so this loop
                    // ticks them again; each tick that changes a state rebuilds the event lists
                    // through Syubetu_ItemCheck.
                    for (int i = 0; i < this.Syubetu.Items.Count; i++)
                    {
                        this.Syubetu.SetItemChecked(i, true);
                    }
                    // New mode starts with every event unticked, even though every category is
                    // ticked.
                    this.AllCheckClearCheckBoxList();

                    // With no categories the lists stay empty, so the sex panels and lists are
                    // disabled. Otherwise only the lists are enabled here, and the panels follow
                    // from the checkBox*DispSetting methods.
                    if (this.Syubetu.Items.Count == 0)
                    {
                        // Disabling the panels also stops their check boxes from being clicked, so
                        // no group handler can run against empty hashes.
                        this.pnlManCheckBox.Enabled = false;
                        this.pnlWomanCheckBox.Enabled = false;
                        this.pnlMixCheckBox.Enabled = false;
                        this.SyukeiKyogiMei.Enabled = false;
                        this.SyukeiKyogiMeiWoman.Enabled = false;
                        this.SyukeiKyogiMeiMix.Enabled = false;
                    }
                    else
                    {
                        // Enabled is set back to true because an earlier activation with no
                        // categories may have left the lists disabled on this same form instance.
                        this.SyukeiKyogiMei.Enabled = true;
                        this.SyukeiKyogiMeiWoman.Enabled = true;
                        this.SyukeiKyogiMeiMix.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged. The dialog stays open with whatever was filled in before
                // the failure.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }
        #endregion

        #region 処理関連
        /// <summary>
        /// 競技チェックボックスをすべてクリアする
        /// </summary>
        private void AllCheckClearCheckBoxList()
        {
            // Called only after the lists are built. With empty lists each loop runs zero times
            // and nothing changes.
            try
            {
                // Each SetItemChecked raises the list's ItemCheck handler while it is attached, so
                // the group and sex boxes are recounted as items are unticked.
                for (int i = 0; i < this.SyukeiKyogiMei.Items.Count; i++)
                {
                    // Unticking an item that is already unticked leaves it as it is; only real
                    // changes alter what the handlers count.
                    this.SyukeiKyogiMei.SetItemChecked(i, false);
                }
                // The women's list is cleared in the same way, and its handler recounts the
                // women's boxes for each change.
                for (int i = 0; i < this.SyukeiKyogiMeiWoman.Items.Count; i++)
                {
                    this.SyukeiKyogiMeiWoman.SetItemChecked(i, false);
                }
                // The mixed list last; after the three loops every list holds only Unchecked
                // items.
                for (int i = 0; i < this.SyukeiKyogiMeiMix.Items.Count; i++)
                {
                    this.SyukeiKyogiMeiMix.SetItemChecked(i, false);
                }
            }
            catch (Exception ex)
            {
                // A failure is only logged, so some items may remain ticked if an exception stops
                // a loop part way.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 種別の設定
        /// </summary>
        private void SettingSyubetu()
        {
            try
            {
                // Index receives the position returned by Items.Add, which becomes the key in
                // mSyubetuHash and the value in tmpSyubetu.
                int Index;

                // 種別取得
                SQL_SEL1001Parameters SQL_SEL1001WhereParam = new SQL_SEL1001Parameters();
                // Categories are read for the current competition number, which OnPageChanged
                // takes from CompetitionBundler.
                SQL_SEL1001WhereParam.TAIKAINO = this._taikaino;
                // The rows come back in the query's order, and that order becomes the order of the
                // category list on screen.
                SQL_SEL1001 SQL_SEL1001DataSet = OppositionTotal.ExecuteSQL_SEL1001(SQL_SEL1001WhereParam);
                // mSyubetuHash maps list index to category number. tmpSyubetu maps the other way,
                // so saved categories can be ticked by number.
                this.mSyubetuHash = new Hashtable();
                // Local only: this reverse map is needed just while saved categories are ticked
                // below and is dropped when the method returns.
                Hashtable tmpSyubetu = new Hashtable();
                // Cleared so the indexes returned by Items.Add start at 0 and match the keys in
                // mSyubetuHash. Clearing raises no ItemCheck, so the event lists keep their old
                // content until a category is ticked.
                this.Syubetu.Items.Clear();
                // Each row adds one category name to the list and one entry to each map.
                foreach (SQL_SEL1001Unit SQL_SEL1001Row in SQL_SEL1001DataSet)
                {
                    // Items.Add returns the new item's index. Because the list was just cleared,
                    // the first row gets 0, the second 1, and so on.
                    Index = this.Syubetu.Items.Add(SQL_SEL1001Row.SYUBETUMEI);
                    // The key is the boxed list index and the value the boxed category number, so
                    // (int)mSyubetuHash[i] elsewhere unboxes the number of row i.
                    this.mSyubetuHash.Add(Index, SQL_SEL1001Row.SYUBETUNO);
                    // Hashtable.Add throws on a repeated key, so a category number returned twice
                    // stops the loop. The exception is logged in the catch below, and later rows
                    // are not added.
                    tmpSyubetu.Add(SQL_SEL1001Row.SYUBETUNO, Index);
                }

                // Each tick below raises Syubetu_ItemCheck, which reads all events again. With n
                // categories ticked, the event query runs n times.
                if (0 < this.mTaikosenNo)
                {
                    // 対抗戦競技取得
                    SQL_SEL1006Parameters SQL_SEL1006WhereParam = new SQL_SEL1006Parameters();
                    // Saved categories are read by both competition number and tally number,
                    // unlike the event query in OnPageActivated.
                    SQL_SEL1006WhereParam.TAIKAINO = this._taikaino;
                    SQL_SEL1006WhereParam.TAIKOSENNO = this.mTaikosenNo;
                    // Each row names one category that the saved tally used.
                    SQL_SEL1006 SQL_SEL1006DataSet = OppositionTotal.ExecuteSQL_SEL1006(SQL_SEL1006WhereParam);

                    // Every saved category is handled on its own; one that appears twice would
                    // simply be ticked again.
                    foreach (SQL_SEL1006Unit SQL_SEL1006Row in SQL_SEL1006DataSet)
                    {
                        // Saved categories that are no longer in the competition's category list
                        // are skipped.
                        if (tmpSyubetu.Contains(SQL_SEL1006Row.SYUBETUNO))
                        {
                            // The index found through tmpSyubetu is the item's position, so the
                            // right row is ticked even when the saved rows come in a different
                            // order from the list.
                            this.Syubetu.SetItemChecked((int)tmpSyubetu[SQL_SEL1006Row.SYUBETUNO], true);
                        }
                    }
                }
                else
                {
                    // 種別をすべてチェックする
                    for (int i = 0; i < this.Syubetu.Items.Count; i++)
                    {
                        // In new mode every category starts ticked, which lists every event of the
                        // competition across the three lists.
                        this.Syubetu.SetItemChecked(i, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure here leaves the category list partly filled; OnPageActivated still
                // goes on with whatever is there.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// コンボボックスにコード表の値をセットする
        /// </summary>
        /// <param name="Comb">対象のコンボボックス</param>
        /// <param name="GroupName">対象のコード表のグループID</param>
        private void SettingComboBox(ComboBox Comb, string GroupName)
        {
            // Called once per combo box on every activation, so the lists always reflect the
            // current code tables.
            try
            {
                // DataSource is cleared first because Items cannot be changed while a data source
                // is bound.
                Comb.DataSource = null;
                // Items.Clear removes any entries added without a data source, so the combo box
                // holds only the rows bound below.
                Comb.Items.Clear();
                // A new table is built on every call, so rows from an earlier activation never
                // remain in the binding.
                DataTable dt = new DataTable();
                // Display holds strings. Value holds the int code, so that setting SelectedValue
                // to an int code finds its row under Mono too (Mono compares with Equals, without
                // converting). buttonOk_Click reads SelectedValue back through To_Char and
                // int.TryParse.
                dt.Columns.Add("Display");
                // Declaring the column as int stores each Code as an int, which is what
                // SelectedValue returns later.
                dt.Columns.Add("Value", typeof(int));
                // The drop-down rows follow the order in which the group enumerates its values,
                // minus the Default entry.
                foreach (GenericCodeValue gcv in GenericCodeMap.GroupOf(GroupName))
                {
                    // The Default entry is not offered as a choice; its code only picks the
                    // initial selection below.
                    if (gcv.Id == "Default")
                    {
                        continue;
                    }
                    // One row per code value other than Default; an empty group leaves the table
                    // with no rows.
                    DataRow row = dt.NewRow();
                    // Title is the text the user sees in the drop-down.
                    row["Display"] = gcv.Title;
                    // Code is the value handed back through SelectedValue and stored in the shared
                    // data on OK.
                    row["Value"] = gcv.Code;
                    dt.Rows.Add(row);
                }
                // DisplayMember and ValueMember are set before DataSource, so the binding uses
                // these two columns as soon as it is attached.
                Comb.DisplayMember = "Display";
                Comb.ValueMember = "Value";
                // Binding the table fills the drop-down; the first row is selected by the binding
                // until the Default code is applied below.
                Comb.DataSource = dt;
                // The Default entry's code picks the starting row. For example, a Default code of
                // 2 selects the row whose Value is 2.
                Comb.SelectedValue = GenericCodeMap.GroupOf(GroupName).GetValue("Default").Code;
            }
            catch (Exception ex)
            {
                // On failure the combo box may be left empty or unbound, and buttonOk_Click then
                // reports that the value could not be read.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 種別Chk状態変更イベント
        /// </summary>
        /// <param name="sender">コンポーネント</param>
        /// <param name="e">引数</param>
        private void Syubetu_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            try
            {
                // Rebuilding the three event lists clears, refills and re-ticks items. Each tick
                // would otherwise run the list's ItemCheck handler against hashes and totals that
                // are only half rebuilt. The handlers are detached here and reattached in the
                // finally block, so an exception cannot leave them off. They are then run once
                // each, with null, after the rebuild.
                this.SyukeiKyogiMei.ItemCheck -= new System.Windows.Forms.ItemCheckEventHandler(this.SyukeiKyogiMei_ItemCheck);
                this.SyukeiKyogiMeiWoman.ItemCheck -= new System.Windows.Forms.ItemCheckEventHandler(this.SyukeiKyogiMeiWoman_ItemCheck);
                this.SyukeiKyogiMeiMix.ItemCheck -= new System.Windows.Forms.ItemCheckEventHandler(this.SyukeiKyogiMeiMix_ItemCheck);

                // ItemCheck is raised before the category's check state changes, so the new state
                // of the clicked row must come from e.NewValue. GetItemChecked would still return
                // the old state for that row.
                int CheckChanged = e.Index;
                // Index receives each position returned by Items.Add while the lists are refilled.
                int Index;
                // One struct variable is reused for both the save step and the refill step below.
                KyogiItem tmpKyogiItem;
                // Holds the numbers of the categories that will be ticked once this change is
                // applied.
                List<int> SyubetuNoList = new List<int>();
                // For example, with three categories where rows 0 and 2 are ticked and row 1 is
                // being ticked, the list ends with all three numbers; if row 2 is being unticked
                // instead, only row 0's number remains.
                for (int i = 0; i < this.Syubetu.Items.Count; i++)
                {
                    if (CheckChanged != i)
                    {
                        if (this.Syubetu.GetItemChecked(i))
                        {
                            // mSyubetuHash turns the row index into the category number that the
                            // event rows carry as SYUBETUNO.
                            SyubetuNoList.Add((int)this.mSyubetuHash[i]);
                        }
                    }
                    else if (e.NewValue == CheckState.Checked)
                    {
                        // The clicked row is added only when its new state is Checked, which is
                        // how unticking a category removes its events.
                        SyubetuNoList.Add((int)this.mSyubetuHash[i]);
                    }
                }

                // 現在のCheckBoxの状態を保存しておく
                List<int> KyogiNoList = new List<int>();
                // Event numbers are saved rather than list indexes, because the indexes shift when
                // the lists are refilled for a different set of categories.
                for (int i = 0; i < this.SyukeiKyogiMei.Items.Count; i++)
                {
                    // GetItemChecked is true for any state other than Unchecked; the shown code
                    // sets list items only to Checked or Unchecked.
                    if (this.SyukeiKyogiMei.GetItemChecked(i))
                    {
                        // The old hash still matches the old list here, because neither has been
                        // replaced yet; the replacement happens only after this save.
                        tmpKyogiItem = (KyogiItem)mKyogiHash[i];
                        KyogiNoList.Add(tmpKyogiItem.KyogiNo);
                    }
                }
                for (int i = 0; i < this.SyukeiKyogiMeiWoman.Items.Count; i++)
                {
                    // The women's ticks are saved into the same list, so the numbers from all
                    // three lists are merged.
                    if (this.SyukeiKyogiMeiWoman.GetItemChecked(i))
                    {
                        tmpKyogiItem = (KyogiItem)mKyogiWomenHash[i];
                        KyogiNoList.Add(tmpKyogiItem.KyogiNo);
                    }
                }
                for (int i = 0; i < this.SyukeiKyogiMeiMix.Items.Count; i++)
                {
                    // The mixed ticks complete the merged list of ticked event numbers.
                    if (this.SyukeiKyogiMeiMix.GetItemChecked(i))
                    {
                        tmpKyogiItem = (KyogiItem)mKyogiMixHash[i];
                        KyogiNoList.Add(tmpKyogiItem.KyogiNo);
                    }
                }

                // 一度クリアしてから再描画
                this.SyukeiKyogiMei.Items.Clear();
                // The lists are cleared only after the ticked numbers are saved; clearing them
                // first would lose every tick.
                this.SyukeiKyogiMeiWoman.Items.Clear();
                this.SyukeiKyogiMeiMix.Items.Clear();

                // 競技情報取得
                SQL_SEL1005Parameters SQL_SEL1005WhereParam = new SQL_SEL1005Parameters();
                // All events of the competition are read again and filtered by the category
                // numbers in SyubetuNoList. Events whose category is not ticked are left out of
                // every list.
                SQL_SEL1005WhereParam.TAIKAINO = this._taikaino;
                // Every event of the competition is read, whatever its category; filtering happens
                // in the loop below.
                SQL_SEL1005 SQL_SEL1005DataSet = OppositionTotal.ExecuteSQL_SEL1005(SQL_SEL1005WhereParam);
                // The hashes are replaced together with the lists, so key i always describes item
                // i of the matching list. Every later (KyogiItem)hash[i] cast depends on this, and
                // a missing key would make the unboxing throw.
                this.mKyogiHash = new Hashtable();
                // The women's and mixed hashes are replaced at the same moment as the men's, so no
                // list is ever paired with a stale hash.
                this.mKyogiWomenHash = new Hashtable();
                this.mKyogiMixHash = new Hashtable();
                // Each event row goes into at most one list, chosen by its sex code.
                foreach (SQL_SEL1005Unit SQL_SEL1005Row in SQL_SEL1005DataSet)
                {
                    // Rows whose category is not in SyubetuNoList are skipped, so unticking every
                    // category leaves all three lists empty.
                    if (SyubetuNoList.Contains(SQL_SEL1005Row.SYUBETUNO))
                    {
                        // Rows whose sex code is neither the Male nor the Female code of the Sexes
                        // group fall through to the mixed list.
                        if (SQL_SEL1005Row.SEIBETUNO == GenericCodeMap.GroupOf("Sexes")["Male"].Code)
                        {
                            // The event name is what the list shows; the struct stored under the
                            // same index carries its number, sex and event kind.
                            Index = SyukeiKyogiMei.Items.Add(SQL_SEL1005Row.KYOGIMEI);
                            // KyogiItem is a struct, so reusing tmpKyogiItem is fine. Add stores a
                            // boxed copy, and later edits do not change entries already in the
                            // hash.
                            tmpKyogiItem.KyogiNo = SQL_SEL1005Row.KYOGINO;
                            tmpKyogiItem.Sexes = SQL_SEL1005Row.SEIBETUNO;
                            tmpKyogiItem.SyumokuKubun = SQL_SEL1005Row.SYUMOKUKUBUN;
                            // Hashtable.Add throws on a repeated key, but keys come from Items.Add
                            // on a list that was just cleared, so each key is new.
                            this.mKyogiHash.Add(Index, tmpKyogiItem);
                        }
                        else if (SQL_SEL1005Row.SEIBETUNO == GenericCodeMap.GroupOf("Sexes")["Female"].Code)
                        {
                            // Rows with the Female code go to the women's list, with keys counted
                            // from 0 in that list's own order.
                            Index = SyukeiKyogiMeiWoman.Items.Add(SQL_SEL1005Row.KYOGIMEI);
                            tmpKyogiItem.KyogiNo = SQL_SEL1005Row.KYOGINO;
                            tmpKyogiItem.Sexes = SQL_SEL1005Row.SEIBETUNO;
                            tmpKyogiItem.SyumokuKubun = SQL_SEL1005Row.SYUMOKUKUBUN;
                            this.mKyogiWomenHash.Add(Index, tmpKyogiItem);
                        }
                        else
                        {
                            // Everything else goes to the mixed list, keyed by its own positions.
                            Index = SyukeiKyogiMeiMix.Items.Add(SQL_SEL1005Row.KYOGIMEI);
                            tmpKyogiItem.KyogiNo = SQL_SEL1005Row.KYOGINO;
                            tmpKyogiItem.Sexes = SQL_SEL1005Row.SEIBETUNO;
                            tmpKyogiItem.SyumokuKubun = SQL_SEL1005Row.SYUMOKUKUBUN;
                            this.mKyogiMixHash.Add(Index, tmpKyogiItem);
                        }
                    }
                }

                // 現在のCheckBoxの状態を再度セットする
                for (int i = 0; i < this.SyukeiKyogiMei.Items.Count; i++)
                {
                    // Only events that were ticked before and are still in a selected category get
                    // their tick back. Events brought in by ticking a category start unticked.
                    tmpKyogiItem = (KyogiItem)mKyogiHash[i];
                    // KyogiNoList merges the ticks of all three lists, so an event number is
                    // matched in whichever list now holds it.
                    if (KyogiNoList.Contains(tmpKyogiItem.KyogiNo))
                    {
                        // SetItemCheckState would raise ItemCheck, but the list handlers are
                        // detached at this point, so no recount happens until the explicit calls
                        // at the end.
                        this.SyukeiKyogiMei.SetItemCheckState(i, CheckState.Checked);
                    }
                }
                for (int i = 0; i < this.SyukeiKyogiMeiWoman.Items.Count; i++)
                {
                    tmpKyogiItem = (KyogiItem)mKyogiWomenHash[i];
                    // Same restore rule for the women's list.
                    if (KyogiNoList.Contains(tmpKyogiItem.KyogiNo))
                    {
                        this.SyukeiKyogiMeiWoman.SetItemCheckState(i, CheckState.Checked);
                    }
                }
                for (int i = 0; i < this.SyukeiKyogiMeiMix.Items.Count; i++)
                {
                    tmpKyogiItem = (KyogiItem)mKyogiMixHash[i];
                    // Same restore rule for the mixed list.
                    if (KyogiNoList.Contains(tmpKyogiItem.KyogiNo))
                    {
                        this.SyukeiKyogiMeiMix.SetItemCheckState(i, CheckState.Checked);
                    }
                }

                // The per-group totals and the Enabled state of the group boxes must be set before
                // the handlers below run. The handlers compare their counts against these totals
                // and skip disabled boxes.
                this.checkBoxManDispSetting();
                // The women's and mixed totals are reset in the same pass, even if only men's
                // events changed.
                this.checkBoxWomanDispSetting();
                this.checkBoxMixDispSetting();

                // Called with null so the handlers read CheckedItems as it stands, with no pending
                // change to apply. This refreshes the group and sex check boxes once for the
                // rebuilt lists.
                this.SyukeiKyogiMei_ItemCheck(null, null);
                // The women's boxes are refreshed the same way, after the totals are current.
                this.SyukeiKyogiMeiWoman_ItemCheck(null, null);
                this.SyukeiKyogiMeiMix_ItemCheck(null, null);
            }
            catch (Exception ex)
            {
                // A failure part way leaves the lists as far as the rebuild got; the finally block
                // still reattaches the handlers.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
            finally
            {
                // Each += adds one subscription and balances the -= at the top of this method.
                this.SyukeiKyogiMei.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.SyukeiKyogiMei_ItemCheck);
                this.SyukeiKyogiMeiWoman.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.SyukeiKyogiMeiWoman_ItemCheck);
                this.SyukeiKyogiMeiMix.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.SyukeiKyogiMeiMix_ItemCheck);
            }
        }

        /// <summary>
        /// 男子競技表示設定
        /// </summary>
        private void checkBoxManDispSetting()
        {
            try
            {
                // The totals are reset on every call because the lists are rebuilt whenever a
                // category check changes. The ItemCheck handlers compare against these totals.
                this.mManTrackCount = 0;
                // All four totals start at zero, so an empty list leaves every total at 0.
                this.mManFieldCount = 0;
                this.mManCombineCount = 0;
                this.mManRoadCount = 0;
                // An empty men's list disables the whole panel rather than testing each group.
                if (0 < this.SyukeiKyogiMei.Items.Count)
                {
                    // The panel is enabled again here because an earlier empty list may have
                    // disabled it.
                    this.pnlManCheckBox.Enabled = true;

                    // These flags record whether any item of each group exists; they decide
                    // Enabled for the four group boxes.
                    bool isTrack = false;
                    bool isField = false;
                    bool isCombine = false;
                    bool isRoad = false;
                    // For example, with four items whose event kind makes IsTrack true for two,
                    // IsField true for one, and equals the Mixed code for one, the totals end as
                    // track 2, field 1, road 0, combined 1, and the road box is disabled.
                    for (int i = 0; i < this.SyukeiKyogiMei.Items.Count; i++)
                    {
                        // Key i must exist for every item i; a missing key would make this
                        // unboxing throw and end the method in the catch.
                        KyogiItem tmpKyogiItem = (KyogiItem)mKyogiHash[i];
                        // The tests are separate ifs, so an event that matches more than one of
                        // them is counted in each matching group.
                        if (CommonFunctions.IsTrack(tmpKyogiItem.SyumokuKubun))
                        {
                            this.mManTrackCount++;
                            isTrack = true;
                        }
                        if (CommonFunctions.IsField(tmpKyogiItem.SyumokuKubun))
                        {
                            this.mManFieldCount++;
                            isField = true;
                        }
                        if (CommonFunctions.IsRoad(tmpKyogiItem.SyumokuKubun))
                        {
                            this.mManRoadCount++;
                            isRoad = true;
                        }
                        // Combined events are found by equality with the Mixed code of
                        // AthleticEventMap rather than through a CommonFunctions test.
                        if (AthleticEventMap.GetValue("Mixed").Code == tmpKyogiItem.SyumokuKubun)
                        {
                            this.mManCombineCount++;
                            isCombine = true;
                        }
                    }
                    // A group with no events is disabled and unchecked. The handlers skip disabled
                    // boxes, so it cannot be left ticked.
                    this.cbxManTrack.Enabled = isTrack;
                    if (!isTrack)
                    {
                        // Setting Checked to false also turns an Indeterminate state into
                        // Unchecked, so a disabled box is never left half ticked.
                        this.cbxManTrack.Checked = false;
                    }
                    // Same rule for the field box.
                    this.cbxManField.Enabled = isField;
                    if (!isField)
                    {
                        this.cbxManField.Checked = false;
                    }
                    // Same rule for the combined box.
                    this.cbxManCombine.Enabled = isCombine;
                    if (!isCombine)
                    {
                        this.cbxManCombine.Checked = false;
                    }
                    // Same rule for the road box.
                    this.cbxManRoad.Enabled = isRoad;
                    if (!isRoad)
                    {
                        this.cbxManRoad.Checked = false;
                    }
                }
                else
                {
                    // cbxMan is not reset here. The SyukeiKyogiMei_ItemCheck call made after the
                    // rebuild sets it to Unchecked for an empty list.
                    this.cbxManTrack.Checked = false;
                    this.cbxManField.Checked = false;
                    this.cbxManCombine.Checked = false;
                    this.cbxManRoad.Checked = false;
                    // The panel is disabled last, after its boxes are cleared, so none of them can
                    // be clicked while the list is empty.
                    this.pnlManCheckBox.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // A failure leaves the totals partly counted, which would make the all-ticked
                // tests in the handlers compare against smaller numbers.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 女子競技表示設定
        /// </summary>
        private void checkBoxWomanDispSetting()
        {
            try
            {
                // Same rules as checkBoxManDispSetting, for the women's list and mKyogiWomenHash.
                this.mWomanTrackCount = 0;
                this.mWomanFieldCount = 0;
                this.mWomanCombineCount = 0;
                this.mWomanRoadCount = 0;
                if (0 < this.SyukeiKyogiMeiWoman.Items.Count)
                {
                    // Enabled again here because an earlier empty women's list may have disabled
                    // it.
                    this.pnlWomanCheckBox.Enabled = true;

                    bool isTrack = false;
                    bool isField = false;
                    bool isCombine = false;
                    bool isRoad = false;
                    // Each item adds to every group its event kind matches, exactly as in the
                    // men's count.
                    for (int i = 0; i < this.SyukeiKyogiMeiWoman.Items.Count; i++)
                    {
                        // Key i must exist in mKyogiWomenHash for every item i; Syubetu_ItemCheck
                        // builds both together.
                        KyogiItem tmpKyogiItem = (KyogiItem)mKyogiWomenHash[i];
                        if (CommonFunctions.IsTrack(tmpKyogiItem.SyumokuKubun))
                        {
                            this.mWomanTrackCount++;
                            isTrack = true;
                        }
                        if (CommonFunctions.IsField(tmpKyogiItem.SyumokuKubun))
                        {
                            this.mWomanFieldCount++;
                            isField = true;
                        }
                        if (CommonFunctions.IsRoad(tmpKyogiItem.SyumokuKubun))
                        {
                            this.mWomanRoadCount++;
                            isRoad = true;
                        }
                        if (AthleticEventMap.GetValue("Mixed").Code == tmpKyogiItem.SyumokuKubun)
                        {
                            this.mWomanCombineCount++;
                            isCombine = true;
                        }
                    }
                    // A women's group with no events is disabled and unticked, so the women's
                    // all-ticked tests ignore it.
                    this.cbxWomanTrack.Enabled = isTrack;
                    if (!isTrack)
                    {
                        this.cbxWomanTrack.Checked = false;
                    }
                    this.cbxWomanField.Enabled = isField;
                    if (!isField)
                    {
                        this.cbxWomanField.Checked = false;
                    }
                    this.cbxWomanCombine.Enabled = isCombine;
                    if (!isCombine)
                    {
                        this.cbxWomanCombine.Checked = false;
                    }
                    this.cbxWomanRoad.Enabled = isRoad;
                    if (!isRoad)
                    {
                        this.cbxWomanRoad.Checked = false;
                    }
                }
                else
                {
                    this.cbxWomanTrack.Checked = false;
                    this.cbxWomanField.Checked = false;
                    this.cbxWomanCombine.Checked = false;
                    this.cbxWomanRoad.Checked = false;
                    // The women's panel is disabled last, once its boxes are cleared.
                    this.pnlWomanCheckBox.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 混合競技表示設定
        /// </summary>
        private void checkBoxMixDispSetting()
        {
            try
            {
                // Same rules as checkBoxManDispSetting, for the mixed list and mKyogiMixHash.
                this.mMixTrackCount = 0;
                this.mMixFieldCount = 0;
                this.mMixCombineCount = 0;
                this.mMixRoadCount = 0;
                if (0 < this.SyukeiKyogiMeiMix.Items.Count)
                {
                    // Enabled again here because an earlier empty mixed list may have disabled it.
                    this.pnlMixCheckBox.Enabled = true;

                    bool isTrack = false;
                    bool isField = false;
                    bool isCombine = false;
                    bool isRoad = false;
                    for (int i = 0; i < this.SyukeiKyogiMeiMix.Items.Count; i++)
                    {
                        // Key i must exist in mKyogiMixHash for every item i; Syubetu_ItemCheck
                        // builds both together.
                        KyogiItem tmpKyogiItem = (KyogiItem)mKyogiMixHash[i];
                        if (CommonFunctions.IsTrack(tmpKyogiItem.SyumokuKubun))
                        {
                            this.mMixTrackCount++;
                            isTrack = true;
                        }
                        if (CommonFunctions.IsField(tmpKyogiItem.SyumokuKubun))
                        {
                            this.mMixFieldCount++;
                            isField = true;
                        }
                        if (CommonFunctions.IsRoad(tmpKyogiItem.SyumokuKubun))
                        {
                            this.mMixRoadCount++;
                            isRoad = true;
                        }
                        // The combined test uses the Mixed code here too, so the mixed list's
                        // combined box follows the same rule as the other two lists.
                        if (AthleticEventMap.GetValue("Mixed").Code == tmpKyogiItem.SyumokuKubun)
                        {
                            this.mMixCombineCount++;
                            isCombine = true;
                        }
                    }
                    // A mixed group with no events is disabled and unticked.
                    this.cbxMixTrack.Enabled = isTrack;
                    if (!isTrack)
                    {
                        this.cbxMixTrack.Checked = false;
                    }
                    this.cbxMixField.Enabled = isField;
                    if (!isField)
                    {
                        this.cbxMixField.Checked = false;
                    }
                    this.cbxMixCombine.Enabled = isCombine;
                    if (!isCombine)
                    {
                        this.cbxMixCombine.Checked = false;
                    }
                    this.cbxMixRoad.Enabled = isRoad;
                    if (!isRoad)
                    {
                        this.cbxMixRoad.Checked = false;
                    }
                }
                else
                {
                    this.cbxMixTrack.Checked = false;
                    this.cbxMixField.Checked = false;
                    this.cbxMixCombine.Checked = false;
                    this.cbxMixRoad.Checked = false;
                    // The mixed panel is disabled last, once its boxes are cleared.
                    this.pnlMixCheckBox.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }
        #endregion

        #region event
        /// <summary>
        /// 男子競技Chk状態変更イベント
        /// </summary>
        /// <param name="sender">コンポーネント</param>
        /// <param name="e">引数</param>
        private void cbxMan_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Detached so the per-item ticks below do not each recount the group boxes. The
                // group boxes are set directly by cbxManSyumokuCheckBoxAllOnOff instead.
                this.SyukeiKyogiMei.ItemCheck -= new System.Windows.Forms.ItemCheckEventHandler(this.SyukeiKyogiMei_ItemCheck);
                // MouseClick runs after the three-state box has already moved on: Unchecked to
                // Checked, Checked to Indeterminate, Indeterminate to Unchecked. CheckState here
                // is therefore the state the click produced.
                switch (cbxMan.CheckState)
                {
                    // Checked means the click came from Unchecked, so the whole men's list is
                    // ticked.
                    case CheckState.Checked:
                        // チェックボックスをチェックする
                        for (int i = 0; i < this.SyukeiKyogiMei.Items.Count; i++)
                        {
                            // With the handler detached, each call only changes the item and does
                            // not recount the boxes.
                            this.SyukeiKyogiMei.SetItemCheckState(i, CheckState.Checked);
                        }
                        // 競技種別のCheckBoxをチェックする
                        this.cbxManSyumokuCheckBoxAllOnOff(true);
                        // Ticking every event fills each enabled group, so the group boxes are set
                        // to Checked to match without a recount.
                        break;
                    // Unchecked is reached from Indeterminate and Indeterminate from Checked; both
                    // paths clear the whole list.
                    case CheckState.Unchecked:
                    case CheckState.Indeterminate:
                        // A click reaches Indeterminate only from Checked, so forcing Unchecked
                        // here makes the box toggle between on and off for the user. Indeterminate
                        // is shown only when set from code.
                        this.cbxMan.CheckState = CheckState.Unchecked;
                        for (int i = 0; i < this.SyukeiKyogiMei.Items.Count; i++)
                        {
                            // Every men's event is unticked, whichever group it belongs to.
                            this.SyukeiKyogiMei.SetItemCheckState(i, CheckState.Unchecked);
                        }
                        // 競技種別のCheckBoxのチェックを外す
                        this.cbxManSyumokuCheckBoxAllOnOff(false);
                        // Every men's group box is cleared as well, enabled or not.
                        break;
                }
            }
            catch (Exception ex)
            {
                // A failure is only logged; the finally block below still reattaches the list
                // handler.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
            finally
            {
                // Reattached even if a call above threw, so later user ticks in the men's list are
                // counted again.
                this.SyukeiKyogiMei.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.SyukeiKyogiMei_ItemCheck);
            }
        }

        /// <summary>
        /// 男子 競技目CheckBoxOn/Off
        /// </summary>
        /// <param name="chkOnFlg">チェックフラグ</param>
        private void cbxManSyumokuCheckBoxAllOnOff(bool chkOnFlg)
        {
            // Only enabled group boxes are ticked, so a group with no events in the list stays
            // Unchecked. The group handlers' all-checked tests ignore disabled boxes anyway.
            // Setting Checked from code does not raise MouseClick, so no group handler runs from
            // here.
            if (chkOnFlg)
            {
                // For example, with track and field enabled and road and combined disabled, only
                // track and field become Checked.
                if (cbxManTrack.Enabled)
                {
                    cbxManTrack.Checked = true;
                }
                if (cbxManField.Enabled)
                {
                    cbxManField.Checked = true;
                }
                if (cbxManCombine.Enabled)
                {
                    cbxManCombine.Checked = true;
                }
                if (cbxManRoad.Enabled)
                {
                    cbxManRoad.Checked = true;
                }
            }
            else
            {
                // Unticking sets all four boxes, including disabled ones, which
                // checkBoxManDispSetting has already cleared.
                cbxManTrack.Checked = false;
                cbxManField.Checked = false;
                cbxManCombine.Checked = false;
                cbxManRoad.Checked = false;
            }
        }

        /// <summary>
        /// 女子競技Chk状態変更イベント
        /// </summary>
        /// <param name="sender">コンポーネント</param>
        /// <param name="e">引数</param>
        private void cbxWoman_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Same pattern as cbxMan_MouseClick, for the women's list and boxes.
                this.SyukeiKyogiMeiWoman.ItemCheck -= new System.Windows.Forms.ItemCheckEventHandler(this.SyukeiKyogiMeiWoman_ItemCheck);    
                switch (cbxWoman.CheckState)
                {
                    // Checked means the click came from Unchecked, so the whole women's list is
                    // ticked.
                    case CheckState.Checked:
                        // チェックボックスをチェックする
                        for (int i = 0; i < this.SyukeiKyogiMeiWoman.Items.Count; i++)
                        {
                            // The women's handler is detached, so each call only changes the item.
                            this.SyukeiKyogiMeiWoman.SetItemCheckState(i, CheckState.Checked);
                        }
                        // 競技種別のCheckBoxをチェックする
                        this.cbxWomanSyumokuCheckBoxAllOnOff(true);
                        break;
                    case CheckState.Unchecked:
                    case CheckState.Indeterminate:
                        // The click result is folded back to Unchecked, so the women's box toggles
                        // between on and off for the user.
                        this.cbxWoman.CheckState = CheckState.Unchecked;
                        for (int i = 0; i < this.SyukeiKyogiMeiWoman.Items.Count; i++)
                        {
                            // Every women's event is unticked, whichever group it belongs to.
                            this.SyukeiKyogiMeiWoman.SetItemCheckState(i, CheckState.Unchecked);
                        }
                        // 競技種別のCheckBoxのチェックを外す
                        this.cbxWomanSyumokuCheckBoxAllOnOff(false);
                        // Every women's group box is cleared, enabled or not.
                        break;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
            finally
            {
                // Reattached even if a call above threw, so women's ticks are counted again
                // afterwards.
                this.SyukeiKyogiMeiWoman.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.SyukeiKyogiMeiWoman_ItemCheck);    
            }
        }

        /// <summary>
        /// 女子 競技目CheckBoxOn/Off
        /// </summary>
        /// <param name="chkOnFlg">チェックフラグ</param>
        private void cbxWomanSyumokuCheckBoxAllOnOff(bool chkOnFlg)
        {
            if (chkOnFlg)
            {
                // Only enabled women's group boxes are ticked; a group with no events stays
                // Unchecked.
                if (cbxWomanTrack.Enabled)
                {
                    cbxWomanTrack.Checked = true;
                }
                if (cbxWomanField.Enabled)
                {
                    cbxWomanField.Checked = true;
                }
                if (cbxWomanCombine.Enabled)
                {
                    cbxWomanCombine.Checked = true;
                }
                if (cbxWomanRoad.Enabled)
                {
                    cbxWomanRoad.Checked = true;
                }
            }
            else
            {
                // All four women's boxes are cleared, including disabled ones.
                cbxWomanTrack.Checked = false;
                cbxWomanField.Checked = false;
                cbxWomanCombine.Checked = false;
                cbxWomanRoad.Checked = false;
            }
        }

        /// <summary>
        /// 混合競技Chk状態変更イベント
        /// </summary>
        /// <param name="sender">コンポーネント</param>
        /// <param name="e">引数</param>
        private void cbxMix_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Same pattern as cbxMan_MouseClick, for the mixed list and boxes.
                this.SyukeiKyogiMeiMix.ItemCheck -= new System.Windows.Forms.ItemCheckEventHandler(this.SyukeiKyogiMeiMix_ItemCheck);
                switch (cbxMix.CheckState)
                {
                    // Checked means the click came from Unchecked, so the whole mixed list is
                    // ticked.
                    case CheckState.Checked:
                        // チェックボックスをチェックする
                        for (int i = 0; i < this.SyukeiKyogiMeiMix.Items.Count; i++)
                        {
                            // The mixed handler is detached, so each call only changes the item.
                            this.SyukeiKyogiMeiMix.SetItemCheckState(i, CheckState.Checked);
                        }
                        // 競技種別のCheckBoxをチェックする
                        this.cbxMixSyumokuCheckBoxAllOnOff(true);
                        break;
                    case CheckState.Unchecked:
                    case CheckState.Indeterminate:
                        // The click result is folded back to Unchecked, so the mixed box toggles
                        // between on and off for the user.
                        this.cbxMix.CheckState = CheckState.Unchecked;
                        for (int i = 0; i < this.SyukeiKyogiMeiMix.Items.Count; i++)
                        {
                            // Every mixed event is unticked, whichever group it belongs to.
                            this.SyukeiKyogiMeiMix.SetItemCheckState(i, CheckState.Unchecked);
                        }
                        // 競技種別のCheckBoxのチェックを外す
                        this.cbxMixSyumokuCheckBoxAllOnOff(false);
                        // Every mixed group box is cleared, enabled or not.
                        break;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
            finally
            {
                // Reattached even if a call above threw, so mixed ticks are counted again
                // afterwards.
                this.SyukeiKyogiMeiMix.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.SyukeiKyogiMeiMix_ItemCheck);
            }
        }

        /// <summary>
        /// 混合 競技目CheckBoxOn/Off
        /// </summary>
        /// <param name="chkOnFlg">チェックフラグ</param>
        private void cbxMixSyumokuCheckBoxAllOnOff(bool chkOnFlg)
        {
            if (chkOnFlg)
            {
                // Only enabled mixed group boxes are ticked; a group with no events stays
                // Unchecked.
                if (cbxMixTrack.Enabled)
                {
                    cbxMixTrack.Checked = true;
                }
                if (cbxMixField.Enabled)
                {
                    cbxMixField.Checked = true;
                }
                if (cbxMixCombine.Enabled)
                {
                    cbxMixCombine.Checked = true;
                }
                if (cbxMixRoad.Enabled)
                {
                    cbxMixRoad.Checked = true;
                }
            }
            else
            {
                // All four mixed boxes are cleared, including disabled ones.
                cbxMixTrack.Checked = false;
                cbxMixField.Checked = false;
                cbxMixCombine.Checked = false;
                cbxMixRoad.Checked = false;
            }
        }

        /// <summary>
        /// 男子トラックChk状態変更イベント
        /// </summary>
        /// <param name="sender">コンポーネント</param>
        /// <param name="e">引数</param>
        private void cbxManTrack_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Detached so the item ticks below do not recount the group boxes. This handler
                // sets the men's box itself from the other group boxes.
                this.SyukeiKyogiMei.ItemCheck -= new System.Windows.Forms.ItemCheckEventHandler(this.SyukeiKyogiMei_ItemCheck);
                // As in cbxMan_MouseClick, CheckState already holds the state after the click. An
                // Indeterminate result is folded into Unchecked below.
                switch (cbxManTrack.CheckState)
                {
                    // Checked means the click came from Unchecked, so every track event in the
                    // men's list is ticked.
                    case CheckState.Checked:
                        for (int i = 0; i < this.SyukeiKyogiMei.Items.Count; i++)
                        {
                            // The hash entry at i is the event shown at position i, so its event
                            // kind decides whether it is a track event.
                            KyogiItem tmpKyogiItem = (KyogiItem)mKyogiHash[i];
                            // Only track events are touched; ticks on events of other groups are
                            // kept.
                            if (CommonFunctions.IsTrack(tmpKyogiItem.SyumokuKubun))
                            {
                                this.SyukeiKyogiMei.SetItemCheckState(i, CheckState.Checked);
                            }
                        }

                        // The men's box becomes Checked only when every other enabled group box is
                        // Checked too; disabled boxes are ignored. For example, with road disabled
                        // and field and combined both Checked, ticking track gives Checked. With
                        // field Indeterminate, it gives Indeterminate.
                        bool IsAllChetced = true;
                        // Only the three other group boxes are tested, since the track box itself
                        // has just become Checked.
                        if ((cbxManField.Enabled) && (cbxManField.CheckState != CheckState.Checked))
                        {
                            IsAllChetced = false;
                        }
                        if ((cbxManCombine.Enabled) && (cbxManCombine.CheckState != CheckState.Checked))
                        {
                            IsAllChetced = false;
                        }
                        if ((cbxManRoad.Enabled) && (cbxManRoad.CheckState != CheckState.Checked))
                        {
                            IsAllChetced = false;
                        }
                        if (IsAllChetced)
                        {
                            // Setting CheckState from code raises no MouseClick, so
                            // cbxMan_MouseClick does not run because of this line.
                            this.cbxMan.CheckState = CheckState.Checked;
                        }
                        else
                        {
                            // Indeterminate tells the user that only some men's groups are fully
                            // ticked.
                            this.cbxMan.CheckState = CheckState.Indeterminate;
                        }
                        break;
                    case CheckState.Unchecked:
                    case CheckState.Indeterminate:
                        // This covers the Indeterminate a click produces from Checked, so a group
                        // box clicked while fully ticked ends up off.
                        this.cbxManTrack.CheckState = CheckState.Unchecked;
                        // Only track items are unticked; ticks in the other men's groups are kept.
                        for (int i = 0; i < this.SyukeiKyogiMei.Items.Count; i++)
                        {
                            // Same lookup as in the Checked case: the entry at i describes the
                            // item shown at i.
                            KyogiItem tmpKyogiItem = (KyogiItem)mKyogiHash[i];
                            if (CommonFunctions.IsTrack(tmpKyogiItem.SyumokuKubun))
                            {
                                this.SyukeiKyogiMei.SetItemCheckState(i, CheckState.Unchecked);
                            }
                        }

                        // IsAllChetced is declared in the Checked section. A switch block is one
                        // scope in C#, so here it is assigned again rather than redeclared.
                        IsAllChetced = true;
                        // Mirror of the test above: the men's box goes Unchecked only when every
                        // other enabled group box is Unchecked. Any Checked or Indeterminate one
                        // leaves it Indeterminate.
                        if ((cbxManField.Enabled) && (cbxManField.CheckState != CheckState.Unchecked))
                        {
                            IsAllChetced = false;
                        }
                        if ((cbxManCombine.Enabled) && (cbxManCombine.CheckState != CheckState.Unchecked))
                        {
                            IsAllChetced = false;
                        }
                        if ((cbxManRoad.Enabled) && (cbxManRoad.CheckState != CheckState.Unchecked))
                        {
                            IsAllChetced = false;
                        }
                        // For example, with field and combined Unchecked and road disabled,
                        // unticking track leaves the men's box Unchecked.
                        if (IsAllChetced)
                        {
                            this.cbxMan.CheckState = CheckState.Unchecked;
                        }
                        else
                        {
                            // Any other enabled group still ticked, fully or partly, keeps the
                            // men's box at Indeterminate.
                            this.cbxMan.CheckState = CheckState.Indeterminate;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // A failure is only logged; the finally block still reattaches the men's list
                // handler.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
            finally
            {
                this.SyukeiKyogiMei.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.SyukeiKyogiMei_ItemCheck);
            }
        }

        /// <summary>
        /// 男子フィールドChk状態変更イベント
        /// </summary>
        /// <param name="sender">コンポーネント</param>
        /// <param name="e">引数</param>
        private void cbxManField_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                this.SyukeiKyogiMei.ItemCheck -= new System.Windows.Forms.ItemCheckEventHandler(this.SyukeiKyogiMei_ItemCheck);
                // Same pattern as cbxManTrack_MouseClick, for field events.
                switch (cbxManField.CheckState)
                {
                    case CheckState.Checked:
                        // Only field events are ticked; other groups keep their ticks.
                        for (int i = 0; i < this.SyukeiKyogiMei.Items.Count; i++)
                        {
                            KyogiItem tmpKyogiItem = (KyogiItem)mKyogiHash[i];
                            if (CommonFunctions.IsField(tmpKyogiItem.SyumokuKubun))
                            {
                                this.SyukeiKyogiMei.SetItemCheckState(i, CheckState.Checked);
                            }
                        }

                        // For example, with track Checked, combined disabled and road Unchecked,
                        // ticking field leaves the men's box Indeterminate because road is enabled
                        // and not Checked.
                        bool IsAllChetced = true;
                        if ((cbxManTrack.Enabled) && (cbxManTrack.CheckState != CheckState.Checked))
                        {
                            IsAllChetced = false;
                        }
                        if ((cbxManCombine.Enabled) && (cbxManCombine.CheckState != CheckState.Checked))
                        {
                            IsAllChetced = false;
                        }
                        if ((cbxManRoad.Enabled) && (cbxManRoad.CheckState != CheckState.Checked))
                        {
                            IsAllChetced = false;
                        }
                        if (IsAllChetced)
                        {
                            this.cbxMan.CheckState = CheckState.Checked;
                        }
                        else
                        {
                            this.cbxMan.CheckState = CheckState.Indeterminate;
                        }
                        break;
                    case CheckState.Unchecked:
                    case CheckState.Indeterminate:
                        // A click that produced Indeterminate from Checked is folded into
                        // Unchecked here, so the field box ends up off.
                        this.cbxManField.CheckState = CheckState.Unchecked;
                        // Only field items are unticked; ticks in the other men's groups are kept.
                        for (int i = 0; i < this.SyukeiKyogiMei.Items.Count; i++)
                        {
                            KyogiItem tmpKyogiItem = (KyogiItem)mKyogiHash[i];
                            if (CommonFunctions.IsField(tmpKyogiItem.SyumokuKubun))
                            {
                                this.SyukeiKyogiMei.SetItemCheckState(i, CheckState.Unchecked);
                            }
                        }

                        // For example, with track Unchecked and combined and road disabled,
                        // unticking field makes the men's box Unchecked.
                        IsAllChetced = true;
                        if ((cbxManTrack.Enabled) && (cbxManTrack.CheckState != CheckState.Unchecked))
                        {
                            IsAllChetced = false;
                        }
                        if ((cbxManCombine.Enabled) && (cbxManCombine.CheckState != CheckState.Unchecked))
                        {
                            IsAllChetced = false;
                        }
                        if ((cbxManRoad.Enabled) && (cbxManRoad.CheckState != CheckState.Unchecked))
                        {
                            IsAllChetced = false;
                        }
                        if (IsAllChetced)
                        {
                            this.cbxMan.CheckState = CheckState.Unchecked;
                        }
                        else
                        {
                            this.cbxMan.CheckState = CheckState.Indeterminate;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
            finally
            {
                // Reattached in every case, so the men's handler stays subscribed exactly once.
                this.SyukeiKyogiMei.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.SyukeiKyogiMei_ItemCheck);
            }
        }

        /// <summary>
        /// 男子混成Chk状態変更イベント
        /// </summary>
        /// <param name="sender">コンポーネント</param>
        /// <param name="e">引数</param>
        private void cbxManCombine_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                this.SyukeiKyogiMei.ItemCheck -= new System.Windows.Forms.ItemCheckEventHandler(this.SyukeiKyogiMei_ItemCheck);
                switch (cbxManCombine.CheckState)
                {
                    case CheckState.Checked:
                        // Only combined events are ticked; other groups keep their ticks.
                        for (int i = 0; i < this.SyukeiKyogiMei.Items.Count; i++)
                        {
                            KyogiItem tmpKyogiItem = (KyogiItem)mKyogiHash[i];
                            // Combined events are found by equality with the Mixed code of
                            // AthleticEventMap, the same test checkBoxManDispSetting uses to count
                            // them.
                            if (AthleticEventMap.GetValue("Mixed").Code == tmpKyogiItem.SyumokuKubun)
                            {
                                this.SyukeiKyogiMei.SetItemCheckState(i, CheckState.Checked);
                            }
                        }

                        // For example, with track, field and road all Checked, ticking combined
                        // makes the men's box Checked.
                        bool IsAllChetced = true;
                        if ((cbxManTrack.Enabled) && (cbxManTrack.CheckState != CheckState.Checked))
                        {
                            IsAllChetced = false;
                        }
                        if ((cbxManField.Enabled) && (cbxManField.CheckState != CheckState.Checked))
                        {
                            IsAllChetced = false;
                        }
                        if ((cbxManRoad.Enabled) && (cbxManRoad.CheckState != CheckState.Checked))
                        {
                            IsAllChetced = false;
                        }
                        if (IsAllChetced)
                        {
                            this.cbxMan.CheckState = CheckState.Checked;
                        }
                        else
                        {
                            this.cbxMan.CheckState = CheckState.Indeterminate;
                        }
                        break;
                    case CheckState.Unchecked:
                    case CheckState.Indeterminate:
                        // A click that produced Indeterminate from Checked is folded into
                        // Unchecked, so the combined box ends up off.
                        this.cbxManCombine.CheckState = CheckState.Unchecked;
                        for (int i = 0; i < this.SyukeiKyogiMei.Items.Count; i++)
                        {
                            KyogiItem tmpKyogiItem = (KyogiItem)mKyogiHash[i];
                            // The same Mixed code test picks the combined items to untick.
                            if (AthleticEventMap.GetValue("Mixed").Code == tmpKyogiItem.SyumokuKubun)
                            {
                                this.SyukeiKyogiMei.SetItemCheckState(i, CheckState.Unchecked);
                            }
                        }

                        // For example, with track Indeterminate, unticking combined leaves the
                        // men's box Indeterminate whatever field and road show.
                        IsAllChetced = true;
                        if ((cbxManTrack.Enabled) && (cbxManTrack.CheckState != CheckState.Unchecked))
                        {
                            IsAllChetced = false;
                        }
                        if ((cbxManField.Enabled) && (cbxManField.CheckState != CheckState.Unchecked))
                        {
                            IsAllChetced = false;
                        }
                        if ((cbxManRoad.Enabled) && (cbxManRoad.CheckState != CheckState.Unchecked))
                        {
                            IsAllChetced = false;
                        }
                        if (IsAllChetced)
                        {
                            this.cbxMan.CheckState = CheckState.Unchecked;
                        }
                        else
                        {
                            this.cbxMan.CheckState = CheckState.Indeterminate;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
            finally
            {
                // Reattached in every case, so later user ticks are recounted.
                this.SyukeiKyogiMei.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.SyukeiKyogiMei_ItemCheck);
            }
        }

        /// <summary>
        /// 男子道路Chk状態変更イベント
        /// </summary>
        /// <param name="sender">コンポーネント</param>
        /// <param name="e">引数</param>
        private void cbxManRoad_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                this.SyukeiKyogiMei.ItemCheck -= new System.Windows.Forms.ItemCheckEventHandler(this.SyukeiKyogiMei_ItemCheck);
                // Same pattern as cbxManTrack_MouseClick, for road events.
                switch (cbxManRoad.CheckState)
                {
                    case CheckState.Checked:
                        // Only road events are ticked; other groups keep their ticks.
                        for (int i = 0; i < this.SyukeiKyogiMei.Items.Count; i++)
                        {
                            KyogiItem tmpKyogiItem = (KyogiItem)mKyogiHash[i];
                            if (CommonFunctions.IsRoad(tmpKyogiItem.SyumokuKubun))
                            {
                                this.SyukeiKyogiMei.SetItemCheckState(i, CheckState.Checked);
                            }
                        }

                        // For example, with track and field Checked and combined disabled, ticking
                        // road makes the men's box Checked.
                        bool IsAllChetced = true;
                        if ((cbxManTrack.Enabled) && (cbxManTrack.CheckState != CheckState.Checked))
                        {
                            IsAllChetced = false;
                        }
                        if ((cbxManField.Enabled) && (cbxManField.CheckState != CheckState.Checked))
                        {
                            IsAllChetced = false;
                        }
                        if ((cbxManCombine.Enabled) && (cbxManCombine.CheckState != CheckState.Checked))
                        {
                            IsAllChetced = false;
                        }
                        if (IsAllChetced)
                        {
                            this.cbxMan.CheckState = CheckState.Checked;
                        }
                        else
                        {
                            this.cbxMan.CheckState = CheckState.Indeterminate;
                        }
                        break;
                    case CheckState.Unchecked:
                    case CheckState.Indeterminate:
                        // A click that produced Indeterminate from Checked is folded into
                        // Unchecked, so the road box ends up off.
                        this.cbxManRoad.CheckState = CheckState.Unchecked;
                        for (int i = 0; i < this.SyukeiKyogiMei.Items.Count; i++)
                        {
                            KyogiItem tmpKyogiItem = (KyogiItem)mKyogiHash[i];
                            if (CommonFunctions.IsRoad(tmpKyogiItem.SyumokuKubun))
                            {
                                this.SyukeiKyogiMei.SetItemCheckState(i, CheckState.Unchecked);
                            }
                        }

                        // For example, with track, field and combined all Unchecked, unticking
                        // road makes the men's box Unchecked.
                        IsAllChetced = true;
                        if ((cbxManTrack.Enabled) && (cbxManTrack.CheckState != CheckState.Unchecked))
                        {
                            IsAllChetced = false;
                        }
                        if ((cbxManField.Enabled) && (cbxManField.CheckState != CheckState.Unchecked))
                        {
                            IsAllChetced = false;
                        }
                        if ((cbxManCombine.Enabled) && (cbxManCombine.CheckState != CheckState.Unchecked))
                        {
                            IsAllChetced = false;
                        }
                        if (IsAllChetced)
                        {
                            this.cbxMan.CheckState = CheckState.Unchecked;
                        }
                        else
                        {
                            this.cbxMan.CheckState = CheckState.Indeterminate;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
            finally
            {
                // Reattached in every case, so later user ticks are recounted.
                this.SyukeiKyogiMei.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.SyukeiKyogiMei_ItemCheck);
            }
        }

        /// <summary>
        /// 女子トラックChk状態変更イベント
        /// </summary>
        /// <param name="sender">コンポーネント</param>
        /// <param name="e">引数</param>
        private void cbxWomanTrack_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                this.SyukeiKyogiMeiWoman.ItemCheck -= new System.Windows.Forms.ItemCheckEventHandler(this.SyukeiKyogiMeiWoman_ItemCheck);
                // Same pattern as cbxManTrack_MouseClick, for women's track events, with cbxWoman
                // as the box that is derived.
                switch (cbxWomanTrack.CheckState)
                {
                    case CheckState.Checked:
                        // Only women's track events are ticked; other women's groups keep their
                        // ticks.
                        for (int i = 0; i < this.SyukeiKyogiMeiWoman.Items.Count; i++)
                        {
                            KyogiItem tmpKyogiItem = (KyogiItem)mKyogiWomenHash[i];
                            if (CommonFunctions.IsTrack(tmpKyogiItem.SyumokuKubun))
                            {
                                this.SyukeiKyogiMeiWoman.SetItemCheckState(i, CheckState.Checked);
                            }
                        }

                        // The women's box becomes Checked only when every other enabled women's
                        // group box is Checked as well.
                        bool IsAllChetced = true;
                        if ((cbxWomanField.Enabled) && (cbxWomanField.CheckState != CheckState.Checked))
                        {
                            IsAllChetced = false;
                        }
                        if ((cbxWomanCombine.Enabled) && (cbxWomanCombine.CheckState != CheckState.Checked))
                        {
                            IsAllChetced = false;
                        }
                        if ((cbxWomanRoad.Enabled) && (cbxWomanRoad.CheckState != CheckState.Checked))
                        {
                            IsAllChetced = false;
                        }
                        if (IsAllChetced)
                        {
                            this.cbxWoman.CheckState = CheckState.Checked;
                        }
                        else
                        {
                            this.cbxWoman.CheckState = CheckState.Indeterminate;
                        }
                        break;
                    case CheckState.Unchecked:
                    case CheckState.Indeterminate:
                        // A click that produced Indeterminate from Checked is folded into
                        // Unchecked, so the women's track box ends up off.
                        this.cbxWomanTrack.CheckState = CheckState.Unchecked;
                        for (int i = 0; i < this.SyukeiKyogiMeiWoman.Items.Count; i++)
                        {
                            KyogiItem tmpKyogiItem = (KyogiItem)mKyogiWomenHash[i];
                            if (CommonFunctions.IsTrack(tmpKyogiItem.SyumokuKubun))
                            {
                                this.SyukeiKyogiMeiWoman.SetItemCheckState(i, CheckState.Unchecked);
                            }
                        }

                        // The women's box goes Unchecked only when every other enabled women's
                        // group box is Unchecked.
                        IsAllChetced = true;
                        if ((cbxWomanField.Enabled) && (cbxWomanField.CheckState != CheckState.Unchecked))
                        {
                            IsAllChetced = false;
                        }
                        if ((cbxWomanCombine.Enabled) && (cbxWomanCombine.CheckState != CheckState.Unchecked))
                        {
                            IsAllChetced = false;
                        }
                        if ((cbxWomanRoad.Enabled) && (cbxWomanRoad.CheckState != CheckState.Unchecked))
                        {
                            IsAllChetced = false;
                        }
                        if (IsAllChetced)
                        {
                            this.cbxWoman.CheckState = CheckState.Unchecked;
                        }
                        else
                        {
                            this.cbxWoman.CheckState = CheckState.Indeterminate;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
            finally
            {
                // Reattached in every case, so women's ticks are recounted afterwards.
                this.SyukeiKyogiMeiWoman.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.SyukeiKyogiMeiWoman_ItemCheck);
            }
        }

        /// <summary>
        /// 女子フィールドChk状態変更イベント
        /// </summary>
        /// <param name="sender">コンポーネント</param>
        /// <param name="e">引数</param>
        private void cbxWomanField_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                this.SyukeiKyogiMeiWoman.ItemCheck -= new System.Windows.Forms.ItemCheckEventHandler(this.SyukeiKyogiMeiWoman_ItemCheck);
                // Same pattern as cbxManTrack_MouseClick, for women's field events.
                switch (cbxWomanField.CheckState)
                {
                    case CheckState.Checked:
                        // Only women's field events are ticked; other women's groups keep their
                        // ticks.
                        for (int i = 0; i < this.SyukeiKyogiMeiWoman.Items.Count; i++)
                        {
                            KyogiItem tmpKyogiItem = (KyogiItem)mKyogiWomenHash[i];
                            if (CommonFunctions.IsField(tmpKyogiItem.SyumokuKubun))
                            {
                                this.SyukeiKyogiMeiWoman.SetItemCheckState(i, CheckState.Checked);
                            }
                        }

                        // For example, with women's track Checked and combined and road disabled,
                        // ticking field makes the women's box Checked.
                        bool IsAllChetced = true;
                        if ((cbxWomanTrack.Enabled) && (cbxWomanTrack.CheckState != CheckState.Checked))
                        {
                            IsAllChetced = false;
                        }
                        if ((cbxWomanCombine.Enabled) && (cbxWomanCombine.CheckState != CheckState.Checked))
                        {
                            IsAllChetced = false;
                        }
                        if ((cbxWomanRoad.Enabled) && (cbxWomanRoad.CheckState != CheckState.Checked))
                        {
                            IsAllChetced = false;
                        }
                        if (IsAllChetced)
                        {
                            this.cbxWoman.CheckState = CheckState.Checked;
                        }
                        else
                        {
                            this.cbxWoman.CheckState = CheckState.Indeterminate;
                        }
                        break;
                    case CheckState.Unchecked:
                    case CheckState.Indeterminate:
                        // Folded into Unchecked, so a women's field box clicked while fully ticked
                        // ends up off.
                        this.cbxWomanField.CheckState = CheckState.Unchecked;
                        for (int i = 0; i < this.SyukeiKyogiMeiWoman.Items.Count; i++)
                        {
                            KyogiItem tmpKyogiItem = (KyogiItem)mKyogiWomenHash[i];
                            if (CommonFunctions.IsField(tmpKyogiItem.SyumokuKubun))
                            {
                                this.SyukeiKyogiMeiWoman.SetItemCheckState(i, CheckState.Unchecked);
                            }
                        }

                        // Any other enabled women's group that is still ticked keeps the women's
                        // box at Indeterminate.
                        IsAllChetced = true;
                        if ((cbxWomanTrack.Enabled) && (cbxWomanTrack.CheckState != CheckState.Unchecked))
                        {
                            IsAllChetced = false;
                        }
                        if ((cbxWomanCombine.Enabled) && (cbxWomanCombine.CheckState != CheckState.Unchecked))
                        {
                            IsAllChetced = false;
                        }
                        if ((cbxWomanRoad.Enabled) && (cbxWomanRoad.CheckState != CheckState.Unchecked))
                        {
                            IsAllChetced = false;
                        }
                        if (IsAllChetced)
                        {
                            this.cbxWoman.CheckState = CheckState.Unchecked;
                        }
                        else
                        {
                            this.cbxWoman.CheckState = CheckState.Indeterminate;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
            finally
            {
                // Reattached in every case, so women's ticks are recounted afterwards.
                this.SyukeiKyogiMeiWoman.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.SyukeiKyogiMeiWoman_ItemCheck);
            }
        }

        /// <summary>
        /// 女子混成Chk状態変更イベント
        /// </summary>
        /// <param name="sender">コンポーネント</param>
        /// <param name="e">引数</param>
        private void cbxWomanCombine_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                this.SyukeiKyogiMeiWoman.ItemCheck -= new System.Windows.Forms.ItemCheckEventHandler(this.SyukeiKyogiMeiWoman_ItemCheck);
                // Same pattern as cbxManCombine_MouseClick, for women's combined events.
                switch (cbxWomanCombine.CheckState)
                {
                    case CheckState.Checked:
                        // Only women's combined events, found by the Mixed code, are ticked.
                        for (int i = 0; i < this.SyukeiKyogiMeiWoman.Items.Count; i++)
                        {
                            KyogiItem tmpKyogiItem = (KyogiItem)mKyogiWomenHash[i];
                            if (AthleticEventMap.GetValue("Mixed").Code == tmpKyogiItem.SyumokuKubun)
                            {
                                this.SyukeiKyogiMeiWoman.SetItemCheckState(i, CheckState.Checked);
                            }
                        }

                        // The women's box becomes Checked only when track, field and road are
                        // Checked or disabled.
                        bool IsAllChetced = true;
                        if ((cbxWomanTrack.Enabled) && (cbxWomanTrack.CheckState != CheckState.Checked))
                        {
                            IsAllChetced = false;
                        }
                        if ((cbxWomanField.Enabled) && (cbxWomanField.CheckState != CheckState.Checked))
                        {
                            IsAllChetced = false;
                        }
                        if ((cbxWomanRoad.Enabled) && (cbxWomanRoad.CheckState != CheckState.Checked))
                        {
                            IsAllChetced = false;
                        }
                        if (IsAllChetced)
                        {
                            this.cbxWoman.CheckState = CheckState.Checked;
                        }
                        else
                        {
                            this.cbxWoman.CheckState = CheckState.Indeterminate;
                        }
                        break;
                    case CheckState.Unchecked:
                    case CheckState.Indeterminate:
                        // Folded into Unchecked, so a women's combined box clicked while fully
                        // ticked ends up off.
                        this.cbxWomanCombine.CheckState = CheckState.Unchecked;
                        for (int i = 0; i < this.SyukeiKyogiMeiWoman.Items.Count; i++)
                        {
                            KyogiItem tmpKyogiItem = (KyogiItem)mKyogiWomenHash[i];
                            if (AthleticEventMap.GetValue("Mixed").Code == tmpKyogiItem.SyumokuKubun)
                            {
                                this.SyukeiKyogiMeiWoman.SetItemCheckState(i, CheckState.Unchecked);
                            }
                        }

                        // The women's box goes Unchecked only when track, field and road are
                        // Unchecked or disabled.
                        IsAllChetced = true;
                        if ((cbxWomanTrack.Enabled) && (cbxWomanTrack.CheckState != CheckState.Unchecked))
                        {
                            IsAllChetced = false;
                        }
                        if ((cbxWomanField.Enabled) && (cbxWomanField.CheckState != CheckState.Unchecked))
                        {
                            IsAllChetced = false;
                        }
                        if ((cbxWomanRoad.Enabled) && (cbxWomanRoad.CheckState != CheckState.Unchecked))
                        {
                            IsAllChetced = false;
                        }
                        if (IsAllChetced)
                        {
                            this.cbxWoman.CheckState = CheckState.Unchecked;
                        }
                        else
                        {
                            this.cbxWoman.CheckState = CheckState.Indeterminate;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
            finally
            {
                // Reattached in every case, so women's ticks are recounted afterwards.
                this.SyukeiKyogiMeiWoman.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.SyukeiKyogiMeiWoman_ItemCheck);
            }
        }

        /// <summary>
        /// 女子道路Chk状態変更イベント
        /// </summary>
        /// <param name="sender">コンポーネント</param>
        /// <param name="e">引数</param>
        private void cbxWomanRoad_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                this.SyukeiKyogiMeiWoman.ItemCheck -= new System.Windows.Forms.ItemCheckEventHandler(this.SyukeiKyogiMeiWoman_ItemCheck);
                // Same pattern as cbxManTrack_MouseClick, for women's road events.
                switch (cbxWomanRoad.CheckState)
                {
                    case CheckState.Checked:
                        // Only women's road events are ticked; other women's groups keep their
                        // ticks.
                        for (int i = 0; i < this.SyukeiKyogiMeiWoman.Items.Count; i++)
                        {
                            KyogiItem tmpKyogiItem = (KyogiItem)mKyogiWomenHash[i];
                            if (CommonFunctions.IsRoad(tmpKyogiItem.SyumokuKubun))
                            {
                                this.SyukeiKyogiMeiWoman.SetItemCheckState(i, CheckState.Checked);
                            }
                        }

                        // The women's box becomes Checked only when track, field and combined are
                        // Checked or disabled.
                        bool IsAllChetced = true;
                        if ((cbxWomanTrack.Enabled) && (cbxWomanTrack.CheckState != CheckState.Checked))
                        {
                            IsAllChetced = false;
                        }
                        if ((cbxWomanField.Enabled) && (cbxWomanField.CheckState != CheckState.Checked))
                        {
                            IsAllChetced = false;
                        }
                        if ((cbxWomanCombine.Enabled) && (cbxWomanCombine.CheckState != CheckState.Checked))
                        {
                            IsAllChetced = false;
                        }
                        if (IsAllChetced)
                        {
                            this.cbxWoman.CheckState = CheckState.Checked;
                        }
                        else
                        {
                            this.cbxWoman.CheckState = CheckState.Indeterminate;
                        }
                        break;
                    case CheckState.Unchecked:
                    case CheckState.Indeterminate:
                        // Folded into Unchecked, so a women's road box clicked while fully ticked
                        // ends up off.
                        this.cbxWomanRoad.CheckState = CheckState.Unchecked;
                        for (int i = 0; i < this.SyukeiKyogiMeiWoman.Items.Count; i++)
                        {
                            KyogiItem tmpKyogiItem = (KyogiItem)mKyogiWomenHash[i];
                            if (CommonFunctions.IsRoad(tmpKyogiItem.SyumokuKubun))
                            {
                                this.SyukeiKyogiMeiWoman.SetItemCheckState(i, CheckState.Unchecked);
                            }
                        }

                        // The women's box goes Unchecked only when track, field and combined are
                        // Unchecked or disabled.
                        IsAllChetced = true;
                        if ((cbxWomanTrack.Enabled) && (cbxWomanTrack.CheckState != CheckState.Unchecked))
                        {
                            IsAllChetced = false;
                        }
                        if ((cbxWomanField.Enabled) && (cbxWomanField.CheckState != CheckState.Unchecked))
                        {
                            IsAllChetced = false;
                        }
                        if ((cbxWomanCombine.Enabled) && (cbxWomanCombine.CheckState != CheckState.Unchecked))
                        {
                            IsAllChetced = false;
                        }
                        if (IsAllChetced)
                        {
                            this.cbxWoman.CheckState = CheckState.Unchecked;
                        }
                        else
                        {
                            this.cbxWoman.CheckState = CheckState.Indeterminate;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
            finally
            {
                // Reattached in every case, so women's ticks are recounted afterwards.
                this.SyukeiKyogiMeiWoman.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.SyukeiKyogiMeiWoman_ItemCheck);
            }
        }

        /// <summary>
        /// 混合トラックChk状態変更イベント
        /// </summary>
        /// <param name="sender">コンポーネント</param>
        /// <param name="e">引数</param>
        private void cbxMixTrack_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                this.SyukeiKyogiMeiMix.ItemCheck -= new System.Windows.Forms.ItemCheckEventHandler(this.SyukeiKyogiMeiMix_ItemCheck);
                // Same pattern as cbxManTrack_MouseClick, for mixed track events, with cbxMix as
                // the box that is derived.
                switch (cbxMixTrack.CheckState)
                {
                    case CheckState.Checked:
                        // Only mixed track events are ticked; other mixed groups keep their ticks.
                        for (int i = 0; i < this.SyukeiKyogiMeiMix.Items.Count; i++)
                        {
                            KyogiItem tmpKyogiItem = (KyogiItem)mKyogiMixHash[i];
                            if (CommonFunctions.IsTrack(tmpKyogiItem.SyumokuKubun))
                            {
                                this.SyukeiKyogiMeiMix.SetItemCheckState(i, CheckState.Checked);
                            }
                        }

                        // The mixed box becomes Checked only when every other enabled mixed group
                        // box is Checked as well.
                        bool IsAllChetced = true;
                        if ((cbxMixField.Enabled) && (cbxMixField.CheckState != CheckState.Checked))
                        {
                            IsAllChetced = false;
                        }
                        if ((cbxMixCombine.Enabled) && (cbxMixCombine.CheckState != CheckState.Checked))
                        {
                            IsAllChetced = false;
                        }
                        if ((cbxMixRoad.Enabled) && (cbxMixRoad.CheckState != CheckState.Checked))
                        {
                            IsAllChetced = false;
                        }
                        if (IsAllChetced)
                        {
                            this.cbxMix.CheckState = CheckState.Checked;
                        }
                        else
                        {
                            this.cbxMix.CheckState = CheckState.Indeterminate;
                        }
                        break;
                    case CheckState.Unchecked:
                    case CheckState.Indeterminate:
                        // Folded into Unchecked, so a mixed track box clicked while fully ticked
                        // ends up off.
                        this.cbxMixTrack.CheckState = CheckState.Unchecked;
                        for (int i = 0; i < this.SyukeiKyogiMeiMix.Items.Count; i++)
                        {
                            KyogiItem tmpKyogiItem = (KyogiItem)mKyogiMixHash[i];
                            if (CommonFunctions.IsTrack(tmpKyogiItem.SyumokuKubun))
                            {
                                this.SyukeiKyogiMeiMix.SetItemCheckState(i, CheckState.Unchecked);
                            }
                        }

                        // The mixed box goes Unchecked only when every other enabled mixed group
                        // box is Unchecked.
                        IsAllChetced = true;
                        if ((cbxMixField.Enabled) && (cbxMixField.CheckState != CheckState.Unchecked))
                        {
                            IsAllChetced = false;
                        }
                        if ((cbxMixCombine.Enabled) && (cbxMixCombine.CheckState != CheckState.Unchecked))
                        {
                            IsAllChetced = false;
                        }
                        if ((cbxMixRoad.Enabled) && (cbxMixRoad.CheckState != CheckState.Unchecked))
                        {
                            IsAllChetced = false;
                        }
                        if (IsAllChetced)
                        {
                            this.cbxMix.CheckState = CheckState.Unchecked;
                        }
                        else
                        {
                            this.cbxMix.CheckState = CheckState.Indeterminate;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
            finally
            {
                // Reattached in every case, so mixed ticks are recounted afterwards.
                this.SyukeiKyogiMeiMix.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.SyukeiKyogiMeiMix_ItemCheck);
            }
        }

        /// <summary>
        /// 混合フィールドChk状態変更イベント
        /// </summary>
        /// <param name="sender">コンポーネント</param>
        /// <param name="e">引数</param>
        private void cbxMixField_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                this.SyukeiKyogiMeiMix.ItemCheck -= new System.Windows.Forms.ItemCheckEventHandler(this.SyukeiKyogiMeiMix_ItemCheck);
                // Same pattern as cbxManTrack_MouseClick, for mixed field events.
                switch (cbxMixField.CheckState)
                {
                    case CheckState.Checked:
                        // Only mixed field events are ticked; other mixed groups keep their ticks.
                        for (int i = 0; i < this.SyukeiKyogiMeiMix.Items.Count; i++)
                        {
                            KyogiItem tmpKyogiItem = (KyogiItem)mKyogiMixHash[i];
                            if (CommonFunctions.IsField(tmpKyogiItem.SyumokuKubun))
                            {
                                this.SyukeiKyogiMeiMix.SetItemCheckState(i, CheckState.Checked);
                            }
                        }

                        // For example, with mixed track Indeterminate, ticking field leaves the
                        // mixed box Indeterminate.
                        bool IsAllChetced = true;
                        if ((cbxMixTrack.Enabled) && (cbxMixTrack.CheckState != CheckState.Checked))
                        {
                            IsAllChetced = false;
                        }
                        if ((cbxMixCombine.Enabled) && (cbxMixCombine.CheckState != CheckState.Checked))
                        {
                            IsAllChetced = false;
                        }
                        if ((cbxMixRoad.Enabled) && (cbxMixRoad.CheckState != CheckState.Checked))
                        {
                            IsAllChetced = false;
                        }
                        if (IsAllChetced)
                        {
                            this.cbxMix.CheckState = CheckState.Checked;
                        }
                        else
                        {
                            this.cbxMix.CheckState = CheckState.Indeterminate;
                        }
                        break;
                    case CheckState.Unchecked:
                    case CheckState.Indeterminate:
                        // Folded into Unchecked, so a mixed field box clicked while fully ticked
                        // ends up off.
                        this.cbxMixField.CheckState = CheckState.Unchecked;
                        for (int i = 0; i < this.SyukeiKyogiMeiMix.Items.Count; i++)
                        {
                            KyogiItem tmpKyogiItem = (KyogiItem)mKyogiMixHash[i];
                            if (CommonFunctions.IsField(tmpKyogiItem.SyumokuKubun))
                            {
                                this.SyukeiKyogiMeiMix.SetItemCheckState(i, CheckState.Unchecked);
                            }
                        }

                        // Any other enabled mixed group that is still ticked keeps the mixed box
                        // at Indeterminate.
                        IsAllChetced = true;
                        if ((cbxMixTrack.Enabled) && (cbxMixTrack.CheckState != CheckState.Unchecked))
                        {
                            IsAllChetced = false;
                        }
                        if ((cbxMixCombine.Enabled) && (cbxMixCombine.CheckState != CheckState.Unchecked))
                        {
                            IsAllChetced = false;
                        }
                        if ((cbxMixRoad.Enabled) && (cbxMixRoad.CheckState != CheckState.Unchecked))
                        {
                            IsAllChetced = false;
                        }
                        if (IsAllChetced)
                        {
                            this.cbxMix.CheckState = CheckState.Unchecked;
                        }
                        else
                        {
                            this.cbxMix.CheckState = CheckState.Indeterminate;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
            finally
            {
                // Reattached in every case, so mixed ticks are recounted afterwards.
                this.SyukeiKyogiMeiMix.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.SyukeiKyogiMeiMix_ItemCheck);
            }
        }

        /// <summary>
        /// 混合混成Chk状態変更イベント
        /// </summary>
        /// <param name="sender">コンポーネント</param>
        /// <param name="e">引数</param>
        private void cbxMixCombine_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                this.SyukeiKyogiMeiMix.ItemCheck -= new System.Windows.Forms.ItemCheckEventHandler(this.SyukeiKyogiMeiMix_ItemCheck);
                // Same pattern as cbxManCombine_MouseClick, for mixed combined events.
                switch (cbxMixCombine.CheckState)
                {
                    case CheckState.Checked:
                        // Only mixed combined events, found by the Mixed code, are ticked.
                        for (int i = 0; i < this.SyukeiKyogiMeiMix.Items.Count; i++)
                        {
                            KyogiItem tmpKyogiItem = (KyogiItem)mKyogiMixHash[i];
                            if (AthleticEventMap.GetValue("Mixed").Code == tmpKyogiItem.SyumokuKubun)
                            {
                                this.SyukeiKyogiMeiMix.SetItemCheckState(i, CheckState.Checked);
                            }
                        }

                        // The mixed box becomes Checked only when track, field and road are
                        // Checked or disabled.
                        bool IsAllChetced = true;
                        if ((cbxMixTrack.Enabled) && (cbxMixTrack.CheckState != CheckState.Checked))
                        {
                            IsAllChetced = false;
                        }
                        if ((cbxMixField.Enabled) && (cbxMixField.CheckState != CheckState.Checked))
                        {
                            IsAllChetced = false;
                        }
                        if ((cbxMixRoad.Enabled) && (cbxMixRoad.CheckState != CheckState.Checked))
                        {
                            IsAllChetced = false;
                        }
                        if (IsAllChetced)
                        {
                            this.cbxMix.CheckState = CheckState.Checked;
                        }
                        else
                        {
                            this.cbxMix.CheckState = CheckState.Indeterminate;
                        }
                        break;
                    case CheckState.Unchecked:
                    case CheckState.Indeterminate:
                        // Folded into Unchecked, so a mixed combined box clicked while fully
                        // ticked ends up off.
                        this.cbxMixCombine.CheckState = CheckState.Unchecked;
                        for (int i = 0; i < this.SyukeiKyogiMeiMix.Items.Count; i++)
                        {
                            KyogiItem tmpKyogiItem = (KyogiItem)mKyogiMixHash[i];
                            if (AthleticEventMap.GetValue("Mixed").Code == tmpKyogiItem.SyumokuKubun)
                            {
                                this.SyukeiKyogiMeiMix.SetItemCheckState(i, CheckState.Unchecked);
                            }
                        }

                        // The mixed box goes Unchecked only when track, field and road are
                        // Unchecked or disabled.
                        IsAllChetced = true;
                        if ((cbxMixTrack.Enabled) && (cbxMixTrack.CheckState != CheckState.Unchecked))
                        {
                            IsAllChetced = false;
                        }
                        if ((cbxMixField.Enabled) && (cbxMixField.CheckState != CheckState.Unchecked))
                        {
                            IsAllChetced = false;
                        }
                        if ((cbxMixRoad.Enabled) && (cbxMixRoad.CheckState != CheckState.Unchecked))
                        {
                            IsAllChetced = false;
                        }
                        if (IsAllChetced)
                        {
                            this.cbxMix.CheckState = CheckState.Unchecked;
                        }
                        else
                        {
                            this.cbxMix.CheckState = CheckState.Indeterminate;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
            finally
            {
                // Reattached in every case, so mixed ticks are recounted afterwards.
                this.SyukeiKyogiMeiMix.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.SyukeiKyogiMeiMix_ItemCheck);
            }
        }

        /// <summary>
        /// 混合道路Chk状態変更イベント
        /// </summary>
        /// <param name="sender">コンポーネント</param>
        /// <param name="e">引数</param>
        private void cbxMixRoad_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                this.SyukeiKyogiMeiMix.ItemCheck -= new System.Windows.Forms.ItemCheckEventHandler(this.SyukeiKyogiMeiMix_ItemCheck);
                // Same pattern as cbxManTrack_MouseClick, for mixed road events.
                switch (cbxMixRoad.CheckState)
                {
                    case CheckState.Checked:
                        // Only mixed road events are ticked; other mixed groups keep their ticks.
                        for (int i = 0; i < this.SyukeiKyogiMeiMix.Items.Count; i++)
                        {
                            KyogiItem tmpKyogiItem = (KyogiItem)mKyogiMixHash[i];
                            if (CommonFunctions.IsRoad(tmpKyogiItem.SyumokuKubun))
                            {
                                this.SyukeiKyogiMeiMix.SetItemCheckState(i, CheckState.Checked);
                            }
                        }

                        // The mixed box becomes Checked only when track, field and combined are
                        // Checked or disabled.
                        bool IsAllChetced = true;
                        if ((cbxMixTrack.Enabled) && (cbxMixTrack.CheckState != CheckState.Checked))
                        {
                            IsAllChetced = false;
                        }
                        if ((cbxMixField.Enabled) && (cbxMixField.CheckState != CheckState.Checked))
                        {
                            IsAllChetced = false;
                        }
                        if ((cbxMixCombine.Enabled) && (cbxMixCombine.CheckState != CheckState.Checked))
                        {
                            IsAllChetced = false;
                        }
                        if (IsAllChetced)
                        {
                            this.cbxMix.CheckState = CheckState.Checked;
                        }
                        else
                        {
                            this.cbxMix.CheckState = CheckState.Indeterminate;
                        }
                        break;
                    case CheckState.Unchecked:
                    case CheckState.Indeterminate:
                        // Folded into Unchecked, so a mixed road box clicked while fully ticked
                        // ends up off.
                        this.cbxMixRoad.CheckState = CheckState.Unchecked;
                        for (int i = 0; i < this.SyukeiKyogiMeiMix.Items.Count; i++)
                        {
                            KyogiItem tmpKyogiItem = (KyogiItem)mKyogiMixHash[i];
                            if (CommonFunctions.IsRoad(tmpKyogiItem.SyumokuKubun))
                            {
                                this.SyukeiKyogiMeiMix.SetItemCheckState(i, CheckState.Unchecked);
                            }
                        }

                        // The mixed box goes Unchecked only when track, field and combined are
                        // Unchecked or disabled.
                        IsAllChetced = true;
                        if ((cbxMixTrack.Enabled) && (cbxMixTrack.CheckState != CheckState.Unchecked))
                        {
                            IsAllChetced = false;
                        }
                        if ((cbxMixField.Enabled) && (cbxMixField.CheckState != CheckState.Unchecked))
                        {
                            IsAllChetced = false;
                        }
                        if ((cbxMixCombine.Enabled) && (cbxMixCombine.CheckState != CheckState.Unchecked))
                        {
                            IsAllChetced = false;
                        }
                        if (IsAllChetced)
                        {
                            this.cbxMix.CheckState = CheckState.Unchecked;
                        }
                        else
                        {
                            this.cbxMix.CheckState = CheckState.Indeterminate;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
            finally
            {
                // Reattached in every case, so mixed ticks are recounted afterwards.
                this.SyukeiKyogiMeiMix.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.SyukeiKyogiMeiMix_ItemCheck);
            }
        }

        /// <summary>
        /// 男子競技Chk状態変更イベント
        /// </summary>
        /// <param name="sender">コンポーネント</param>
        /// <param name="e">引数</param>
        private void SyukeiKyogiMei_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            try
            {
                // ItemCheck is raised before CheckedItems is updated, so the checked items are
                // copied first and the pending change from e is applied by hand. When called with
                // a null e after a rebuild, CheckedItems is already current and is used as is.
                List<string> kyogiMeiList = new List<string>();
                // CheckedItems holds every item whose state is not Unchecked; in the shown code
                // list items are only set to Checked or Unchecked.
                foreach (object item in this.SyukeiKyogiMei.CheckedItems)
                {
                    kyogiMeiList.Add(item.ToString());
                }
                if (e != null)
                {
                    if (e.NewValue == CheckState.Checked)
                    {
                        // For example, three ticked names plus a pending tick on a fourth item
                        // give a list of four names.
                        kyogiMeiList.Add(this.SyukeiKyogiMei.Items[e.Index].ToString());
                    }
                    else
                    {
                        // Remove drops only the first entry with this text.
                        kyogiMeiList.Remove(this.SyukeiKyogiMei.Items[e.Index].ToString());
                    }
                }

                // These counts cover only ticked items and are compared with the totals from
                // checkBoxManDispSetting.
                int tmpTrackCount = 0;
                int tmpFieldCount = 0;
                int tmpCombineCount = 0;
                int tmpRoadCount = 0;
                // Items are matched by display text, not by index. Events sharing the same name
                // within one list are therefore counted as checked or unchecked together.
                for (int i = 0; i < this.SyukeiKyogiMei.Items.Count; i++)
                {
                    // The entry at i tells which groups item i belongs to; the name test below
                    // decides whether it counts as ticked.
                    KyogiItem tmpKyogiItem = (KyogiItem)mKyogiHash[i];
                    if (kyogiMeiList.Contains(this.SyukeiKyogiMei.Items[i].ToString()))
                    {
                        if (CommonFunctions.IsTrack(tmpKyogiItem.SyumokuKubun))
                        {
                            tmpTrackCount++;
                        }
                        if (CommonFunctions.IsField(tmpKyogiItem.SyumokuKubun))
                        {
                            tmpFieldCount++;
                        }
                        if (CommonFunctions.IsRoad(tmpKyogiItem.SyumokuKubun))
                        {
                            tmpRoadCount++;
                        }
                        // Combined events are counted by the Mixed code, matching how
                        // checkBoxManDispSetting counted the totals.
                        if (AthleticEventMap.GetValue("Mixed").Code == tmpKyogiItem.SyumokuKubun)
                        {
                            tmpCombineCount++;
                        }
                    }
                }
                
                // Each group box shows Checked when all of its events are ticked, Indeterminate
                // when some are, and Unchecked when none are. For example, with mManTrackCount at
                // 5, ticking 3 track events gives Indeterminate and ticking all 5 gives Checked.
                // Disabled boxes are left alone, since checkBoxManDispSetting has already
                // unchecked them.
                if (this.cbxManTrack.Enabled)
                {
                    if (0 < tmpTrackCount)
                    {
                        // The totals must be current for the present list, so
                        // checkBoxManDispSetting has to run after every rebuild and before this
                        // handler.
                        if (tmpTrackCount == this.mManTrackCount)
                        {
                            this.cbxManTrack.CheckState = CheckState.Checked;
                        }
                        else
                        {
                            this.cbxManTrack.CheckState = CheckState.Indeterminate;
                        }
                    }
                    else
                    {
                        this.cbxManTrack.CheckState = CheckState.Unchecked;
                    }
                }
                // Same three-way rule for the field box against mManFieldCount.
                if (this.cbxManField.Enabled)
                {
                    if (0 < tmpFieldCount)
                    {
                        if (tmpFieldCount == this.mManFieldCount)
                        {
                            this.cbxManField.CheckState = CheckState.Checked;
                        }
                        else
                        {
                            this.cbxManField.CheckState = CheckState.Indeterminate;
                        }
                    }
                    else
                    {
                        this.cbxManField.CheckState = CheckState.Unchecked;
                    }
                }
                // Same three-way rule for the combined box against mManCombineCount.
                if (this.cbxManCombine.Enabled)
                {
                    if (0 < tmpCombineCount)
                    {
                        if (tmpCombineCount == this.mManCombineCount)
                        {
                            this.cbxManCombine.CheckState = CheckState.Checked;
                        }
                        else
                        {
                            this.cbxManCombine.CheckState = CheckState.Indeterminate;
                        }
                    }
                    else
                    {
                        this.cbxManCombine.CheckState = CheckState.Unchecked;
                    }
                }
                // Same three-way rule for the road box against mManRoadCount.
                if (this.cbxManRoad.Enabled)
                {
                    if (0 < tmpRoadCount)
                    {
                        if (tmpRoadCount == this.mManRoadCount)
                        {
                            this.cbxManRoad.CheckState = CheckState.Checked;
                        }
                        else
                        {
                            this.cbxManRoad.CheckState = CheckState.Indeterminate;
                        }
                    }
                    else
                    {
                        this.cbxManRoad.CheckState = CheckState.Unchecked;
                    }
                }
                // The men's box follows the same rule over the whole list. For example, 12 items
                // with 12 ticked gives Checked, and 12 items with 4 ticked gives Indeterminate.
                if (0 < kyogiMeiList.Count)
                {
                    // The whole list size is compared with the number of ticked names, so one
                    // unticked item is enough for Indeterminate.
                    if (this.SyukeiKyogiMei.Items.Count == kyogiMeiList.Count)
                    {
                        this.cbxMan.CheckState = CheckState.Checked;
                    }
                    else
                    {
                        this.cbxMan.CheckState = CheckState.Indeterminate;
                    }

                }
                else
                {
                    // No ticked names at all, including the empty list after a rebuild, gives
                    // Unchecked.
                    this.cbxMan.CheckState = CheckState.Unchecked;
                }
            }
            catch (Exception ex)
            {
                // A failure is only logged and leaves the boxes as they were before this call.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 女子競技Chk状態変更イベント
        /// </summary>
        /// <param name="sender">コンポーネント</param>
        /// <param name="e">引数</param>
        private void SyukeiKyogiMeiWoman_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            try
            {
                // Same rules as SyukeiKyogiMei_ItemCheck, applied to the women's list,
                // mKyogiWomenHash and the women's totals.
                List<string> kyogiWomenList = new List<string>();
                // The women's CheckedItems are copied before the pending change is applied, as in
                // the men's handler.
                foreach (object item in this.SyukeiKyogiMeiWoman.CheckedItems)
                {
                    kyogiWomenList.Add(item.ToString());
                }
                // A null e comes from the call after a rebuild, when CheckedItems is already up to
                // date.
                if (e != null)
                {
                    if (e.NewValue == CheckState.Checked)
                    {
                        kyogiWomenList.Add(this.SyukeiKyogiMeiWoman.Items[e.Index].ToString());
                    }
                    else
                    {
                        // Remove drops only the first entry with this name.
                        kyogiWomenList.Remove(this.SyukeiKyogiMeiWoman.Items[e.Index].ToString());
                    }
                }

                int tmpTrackCount = 0;
                int tmpFieldCount = 0;
                int tmpCombineCount = 0;
                int tmpRoadCount = 0;
                // Items are matched by display text, so women's events with the same name count as
                // ticked or unticked together.
                for (int i = 0; i < this.SyukeiKyogiMeiWoman.Items.Count; i++)
                {
                    // The entry at i tells which women's groups item i belongs to.
                    KyogiItem tmpKyogiItem = (KyogiItem)mKyogiWomenHash[i];
                    if (kyogiWomenList.Contains(this.SyukeiKyogiMeiWoman.Items[i].ToString()))
                    {
                        if (CommonFunctions.IsTrack(tmpKyogiItem.SyumokuKubun))
                        {
                            tmpTrackCount++;
                        }
                        if (CommonFunctions.IsField(tmpKyogiItem.SyumokuKubun))
                        {
                            tmpFieldCount++;
                        }
                        if (CommonFunctions.IsRoad(tmpKyogiItem.SyumokuKubun))
                        {
                            tmpRoadCount++;
                        }
                        if (AthleticEventMap.GetValue("Mixed").Code == tmpKyogiItem.SyumokuKubun)
                        {
                            tmpCombineCount++;
                        }
                    }
                }

                // The women's group boxes follow the same Checked, Indeterminate and Unchecked
                // rule against the women's totals; disabled ones are left alone.
                if (this.cbxWomanTrack.Enabled)
                {
                    if (0 < tmpTrackCount)
                    {
                        if (tmpTrackCount == this.mWomanTrackCount)
                        {
                            this.cbxWomanTrack.CheckState = CheckState.Checked;
                        }
                        else
                        {
                            this.cbxWomanTrack.CheckState = CheckState.Indeterminate;
                        }
                    }
                    else
                    {
                        this.cbxWomanTrack.CheckState = CheckState.Unchecked;
                    }
                }
                if (this.cbxWomanField.Enabled)
                {
                    if (0 < tmpFieldCount)
                    {
                        if (tmpFieldCount == this.mWomanFieldCount)
                        {
                            this.cbxWomanField.CheckState = CheckState.Checked;
                        }
                        else
                        {
                            this.cbxWomanField.CheckState = CheckState.Indeterminate;
                        }
                    }
                    else
                    {
                        this.cbxWomanField.CheckState = CheckState.Unchecked;
                    }
                }
                if (this.cbxWomanCombine.Enabled)
                {
                    if (0 < tmpCombineCount)
                    {
                        if (tmpCombineCount == this.mWomanCombineCount)
                        {
                            this.cbxWomanCombine.CheckState = CheckState.Checked;
                        }
                        else
                        {
                            this.cbxWomanCombine.CheckState = CheckState.Indeterminate;
                        }
                    }
                    else
                    {
                        this.cbxWomanCombine.CheckState = CheckState.Unchecked;
                    }
                }
                if (this.cbxWomanRoad.Enabled)
                {
                    if (0 < tmpRoadCount)
                    {
                        if (tmpRoadCount == this.mWomanRoadCount)
                        {
                            this.cbxWomanRoad.CheckState = CheckState.Checked;
                        }
                        else
                        {
                            this.cbxWomanRoad.CheckState = CheckState.Indeterminate;
                        }
                    }
                    else
                    {
                        this.cbxWomanRoad.CheckState = CheckState.Unchecked;
                    }
                }
                // The women's box follows the same rule over the whole women's list.
                if (0 < kyogiWomenList.Count)
                {
                    if (this.SyukeiKyogiMeiWoman.Items.Count == kyogiWomenList.Count)
                    {
                        this.cbxWoman.CheckState = CheckState.Checked;
                    }
                    else
                    {
                        this.cbxWoman.CheckState = CheckState.Indeterminate;
                    }

                }
                else
                {
                    // No ticked women's events gives Unchecked.
                    this.cbxWoman.CheckState = CheckState.Unchecked;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 混合競技Chk状態変更イベント
        /// </summary>
        /// <param name="sender">コンポーネント</param>
        /// <param name="e">引数</param>
        private void SyukeiKyogiMeiMix_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            try
            {
                // Same rules as SyukeiKyogiMei_ItemCheck, applied to the mixed list, mKyogiMixHash
                // and the mixed totals.
                List<string> kyogiMixList = new List<string>();
                // The mixed CheckedItems are copied before the pending change is applied, as in
                // the men's handler.
                foreach (object item in this.SyukeiKyogiMeiMix.CheckedItems)
                {
                    kyogiMixList.Add(item.ToString());
                }
                // A null e comes from the call after a rebuild, when CheckedItems is already up to
                // date.
                if (e != null)
                {
                    if (e.NewValue == CheckState.Checked)
                    {
                        kyogiMixList.Add(this.SyukeiKyogiMeiMix.Items[e.Index].ToString());
                    }
                    else
                    {
                        // Remove drops only the first entry with this name.
                        kyogiMixList.Remove(this.SyukeiKyogiMeiMix.Items[e.Index].ToString());
                    }
                }

                int tmpTrackCount = 0;
                int tmpFieldCount = 0;
                int tmpCombineCount = 0;
                int tmpRoadCount = 0;
                // Items are matched by display text, so mixed events with the same name count as
                // ticked or unticked together.
                for (int i = 0; i < this.SyukeiKyogiMeiMix.Items.Count; i++)
                {
                    KyogiItem tmpKyogiItem = (KyogiItem)mKyogiMixHash[i];
                    if (kyogiMixList.Contains(this.SyukeiKyogiMeiMix.Items[i].ToString()))
                    {
                        if (CommonFunctions.IsTrack(tmpKyogiItem.SyumokuKubun))
                        {
                            tmpTrackCount++;
                        }
                        if (CommonFunctions.IsField(tmpKyogiItem.SyumokuKubun))
                        {
                            tmpFieldCount++;
                        }
                        if (CommonFunctions.IsRoad(tmpKyogiItem.SyumokuKubun))
                        {
                            tmpRoadCount++;
                        }
                        if (AthleticEventMap.GetValue("Mixed").Code == tmpKyogiItem.SyumokuKubun)
                        {
                            tmpCombineCount++;
                        }
                    }
                }
                
                // The mixed group boxes follow the same three-way rule against the mixed totals;
                // disabled ones are left alone.
                if (this.cbxMixTrack.Enabled)
                {
                    if (0 < tmpTrackCount)
                    {
                        if (tmpTrackCount == this.mMixTrackCount)
                        {
                            this.cbxMixTrack.CheckState = CheckState.Checked;
                        }
                        else
                        {
                            this.cbxMixTrack.CheckState = CheckState.Indeterminate;
                        }
                    }
                    else
                    {
                        this.cbxMixTrack.CheckState = CheckState.Unchecked;
                    }
                }
                if (this.cbxMixField.Enabled)
                {
                    if (0 < tmpFieldCount)
                    {
                        if (tmpFieldCount == this.mMixFieldCount)
                        {
                            this.cbxMixField.CheckState = CheckState.Checked;
                        }
                        else
                        {
                            this.cbxMixField.CheckState = CheckState.Indeterminate;
                        }
                    }
                    else
                    {
                        this.cbxMixField.CheckState = CheckState.Unchecked;
                    }
                }
                if (this.cbxMixCombine.Enabled)
                {
                    if (0 < tmpCombineCount)
                    {
                        if (tmpCombineCount == this.mMixCombineCount)
                        {
                            this.cbxMixCombine.CheckState = CheckState.Checked;
                        }
                        else
                        {
                            this.cbxMixCombine.CheckState = CheckState.Indeterminate;
                        }
                    }
                    else
                    {
                        this.cbxMixCombine.CheckState = CheckState.Unchecked;
                    }
                }
                if (this.cbxMixRoad.Enabled)
                {
                    if (0 < tmpRoadCount)
                    {
                        if (tmpRoadCount == this.mMixRoadCount)
                        {
                            this.cbxMixRoad.CheckState = CheckState.Checked;
                        }
                        else
                        {
                            this.cbxMixRoad.CheckState = CheckState.Indeterminate;
                        }
                    }
                    else
                    {
                        this.cbxMixRoad.CheckState = CheckState.Unchecked;
                    }
                }
                // The mixed box follows the same rule over the whole mixed list.
                if (0 < kyogiMixList.Count)
                {
                    if (this.SyukeiKyogiMeiMix.Items.Count == kyogiMixList.Count)
                    {
                        this.cbxMix.CheckState = CheckState.Checked;
                    }
                    else
                    {
                        this.cbxMix.CheckState = CheckState.Indeterminate;
                    }

                }
                else
                {
                    // No ticked mixed events gives Unchecked.
                    this.cbxMix.CheckState = CheckState.Unchecked;
                }
            }
            catch (Exception ex)
            {
                // A failure is only logged and leaves the mixed boxes as they were before this
                // call.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// AllCheckClicked
        /// </summary>
        /// <param name="sender">コンポーネント</param>
        /// <param name="e">引数</param>
        private void AllCheck_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// OKClicked
        /// </summary>
        /// <param name="sender">コンポーネント</param>
        /// <param name="e">引数</param>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog closes with OK only when every check below passes; a failed check sets
                // None to keep it open.
                string SyukeiMei = this.SyukeiMei.Text;
                // IsNullOrEmpty treats a name of spaces as present, so only a truly empty box is
                // rejected here.
                if (string.IsNullOrEmpty(SyukeiMei))
                {
                    PrimaryGears.ShowWarning("CM03700_MSG02", "集計名が入力されていません。");
                    // None keeps the form open; buttonOk's own DialogResult is also None, so only
                    // this method can close the dialog with OK.
                    this.DialogResult = DialogResult.None;
                    return;
                }

                // Receives the tally method code parsed from the combo box.
                int SyukeiHouhou;
                // SelectedValue is null when nothing is selected. To_Char turns that into an empty
                // string, which fails TryParse.
                if (!int.TryParse(To_Char(this.SyukeiHouhou.SelectedValue) , out SyukeiHouhou))
                {
                    // Shown when the method combo box has no selection or its value does not parse
                    // as an int.
                    PrimaryGears.ShowWarning("CM03700_MSG03", "集計方法の取得に失敗しました。");
                    this.DialogResult = DialogResult.None;
                    return;
                }
                int JyuniSelectNo;
                // The rank choice is read the same way; its Value column holds int codes, so
                // ToString gives back the digits.
                if (!int.TryParse(To_Char(this.JyuniSelect.SelectedValue), out JyuniSelectNo))
                {
                    PrimaryGears.ShowWarning("CM03700_MSG04", "順位選択の取得に失敗しました。");
                    this.DialogResult = DialogResult.None;
                    return;
                }
                // Event numbers from all three lists are merged without duplicates, and only fully
                // Checked items count.
                List<int> KyogiNoList = new List<int>();
                // Only items at CheckState.Checked count; an item in any other state is left out
                // of the result.
                for (int i = 0; i < this.SyukeiKyogiMei.Items.Count; i++)
                {
                    if (this.SyukeiKyogiMei.GetItemCheckState(i) == CheckState.Checked)
                    {
                        KyogiItem tmpKyogiItem = (KyogiItem)mKyogiHash[i];
                        // Contains keeps each event number once, even if the same number is ticked
                        // in two lists.
                        if (!KyogiNoList.Contains(tmpKyogiItem.KyogiNo))
                        {
                            KyogiNoList.Add(tmpKyogiItem.KyogiNo);
                        }
                    }
                }
                // The women's ticks are appended after the men's.
                for (int i = 0; i < this.SyukeiKyogiMeiWoman.Items.Count; i++)
                {
                    if (this.SyukeiKyogiMeiWoman.GetItemCheckState(i) == CheckState.Checked)
                    {
                        KyogiItem tmpKyogiItem = (KyogiItem)mKyogiWomenHash[i];
                        if (!KyogiNoList.Contains(tmpKyogiItem.KyogiNo))
                        {
                            KyogiNoList.Add(tmpKyogiItem.KyogiNo);
                        }
                    }
                }
                // The mixed ticks are appended last, so the list order is men's, then women's,
                // then mixed.
                for (int i = 0; i < this.SyukeiKyogiMeiMix.Items.Count; i++)
                {
                    if (this.SyukeiKyogiMeiMix.GetItemCheckState(i) == CheckState.Checked)
                    {
                        KyogiItem tmpKyogiItem = (KyogiItem)mKyogiMixHash[i];
                        if (!KyogiNoList.Contains(tmpKyogiItem.KyogiNo))
                        {
                            KyogiNoList.Add(tmpKyogiItem.KyogiNo);
                        }
                    }
                }
                // The limit is in bytes: 64 half-width or 32 full-width characters, as the message
                // says.
                if (CommonFunctions.CheckByteCounts(SyukeiMei, 64) == false)
                {
                    // The line break comes in through the {0} placeholder; {1} and {2} are the
                    // half-width and full-width limits.
                    PrimaryGears.ShowWarning("CM03700_MSG06", string.Format("集計名の入力文字数が制限値を越えています{0}半角{1}文字、全角{2}文字までの範囲で入力して下さい", "\r\n", 64, 32));
                    this.DialogResult = DialogResult.None;
                    return;
                }
                // Checked after the name length, so a user with both problems sees the length
                // warning first.
                if (KyogiNoList.Count == 0)
                {
                    PrimaryGears.ShowWarning("CM03700_MSG07", "競技が1つも選択されていません。\r\n集計対象の競技を1つ以上 選択してください。");
                    this.DialogResult = DialogResult.None;
                    return;
                }

                // Only an edit whose tally status is not the Incomplete code asks for
                // confirmation, and the message says existing results will be deleted. mStatusCode
                // is int.MinValue when the status could not be read.
                if ((mEditOrNew) && (mStatusCode != GenericCodeMap.GroupOf("SyukeiFLG").GetValue("Incomplete").Code))
                {
                    // Cancel or closing the question keeps the dialog open and writes nothing to
                    // the shared data.
                    if (PrimaryGears.ShowQuestion("CM03700_MSG05", "既存の対抗戦集計結果は削除されます。よろしいですか。", MessageBoxButtons.OKCancel) != DialogResult.OK)
                    {
                        this.DialogResult = DialogResult.None;
                        return;
                    }
                }

                // The choices go into MN01400's shared data; this dialog does not save them
                // itself.
                SharedData Sd = PrimaryGears.GetSharedData("MN01400");
                // All four values are written before DialogResult is set, so they are in place
                // when the dialog closes with OK.
                Sd.Volatilly.SetValue("SyukeiMei", SyukeiMei);
                Sd.Volatilly.SetValue("SyukeiHouhou", SyukeiHouhou);
                Sd.Volatilly.SetValue("JyuniSelect", JyuniSelectNo);
                // The list is stored as built, in first-seen order: men's, then women's, then
                // mixed.
                Sd.Volatilly.SetValue("KyogiNoList", KyogiNoList);
                // Setting OK here closes the form when it is shown modally.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // An exception is logged before DialogResult is set to OK, so the dialog is not
                // closed with OK by this call.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        #endregion

        #region パラメータチェック
        /// <summary>
        /// パラメータチェック
        /// </summary>
        /// <param name="Sd">共有データ</param>
        /// <param name="SyukeiHouHouCode">集計方法コード</param>
        /// <param name="JyuniSelectCode">順位選択コード</param>
        /// <param name="SyukeiMeiText">集計名テキスト</param>
        /// <returns>True,正常データ False,異常データ</returns>
        private bool ParamChk(SharedData Sd, out int SyukeiHouHouCode, out int JyuniSelectCode, out string SyukeiMeiText)
        {
            // Out values get their defaults first, so a false return or new mode hands back
            // int.MinValue and an empty name.
            SyukeiHouHouCode = int.MinValue;
            // Both codes default to int.MinValue, which is not expected to match any combo box
            // row.
            JyuniSelectCode = int.MinValue;
            SyukeiMeiText = string.Empty;
            try
            {
                // To_Char turns a missing key or DBNull into an empty string, which is the
                // new-mode signal tested below.
                string Work = To_Char(Sd.Volatilly.GetValue("TaikosenNo"));
                // Reset on every call so a number from an earlier opening is not reused. Zero
                // means there is no saved tally.
                this.mTaikosenNo = 0;
                this.mEditOrNew = false;
                // A missing or empty TaikosenNo means a new tally and returns true with nothing
                // else read. When it is present, the method, the rank choice and the name are all
                // required.
                if (!string.IsNullOrEmpty(Work))
                {
                    // 対抗戦集計NOがあるので、修正

                    // 対抗戦集計NO
                    if (!int.TryParse(Work, out this.mTaikosenNo))
                    {
                        // TryParse has already written 0 to mTaikosenNo here. A number that parses
                        // but is zero or below still passes this method, yet saved events are
                        // loaded only for a positive number.
                        return false;
                    }
                    // 集計方法
                    if (!NumberXMLChk(Sd, "HouHou", "SyukeiHouhou", out SyukeiHouHouCode))
                    {
                        // The tally method must parse as an int and be a code of the SyukeiHouhou
                        // group.
                        return false;
                    }
                    // 順位選択
                    if (!NumberXMLChk(Sd, "Sentaku", "JyuniSelect", out JyuniSelectCode))
                    {
                        // The rank choice must parse as an int and be a code of the JyuniSelect
                        // group.
                        return false;
                    }
                    // 集計名
                    SyukeiMeiText = To_Char(Sd.Volatilly.GetValue("SyukeiMei"));
                    // An empty name counts as bad input in edit mode.
                    if (SyukeiMeiText.Length <= 0)
                    {
                        // Returning here leaves mEditOrNew false, so a bad name never puts the
                        // form into edit mode.
                        return false;
                    }
                    // 修正
                    this.mEditOrNew = true;
                    // ステータスコード
                    this.mStatusCode = To_Int(Sd.Volatilly.GetValue("StatusCode"));
                }
                // Reached in both modes. In new mode mStatusCode is left as it was, and
                // buttonOk_Click reads it only when mEditOrNew is true.
                return true;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                // An exception counts as bad data, so OnPageChanged shows its error message.
                return false;
            }
        }

        /// <summary>
        /// 数値XMLチェック
        /// </summary>
        /// <param name="Sd">共有データ</param>
        /// <param name="Key">共有データのキー</param>
        /// <param name="XMLGroupName">基準XMLのグループ名</param>
        /// <param name="Value">値</param>
        /// <returns>True,正常データ False,異常データ</returns>
        private bool NumberXMLChk(SharedData Sd, string Key, string XMLGroupName, out int Value)
        {
            // int.MinValue is what callers see if an exception stops the method before TryParse
            // runs.
            Value = int.MinValue;
            try
            {
                // Key names the shared-data entry, for example HouHou for the tally method and
                // Sentaku for the rank choice.
                string Work = To_Char(Sd.Volatilly.GetValue(Key));
                // On a parse failure, TryParse leaves Value at 0. On a code not in the group,
                // Value keeps the parsed number. Callers use Value only when true is returned.
                if (!int.TryParse(Work, out Value))
                {
                    return false;
                }
                // For example, a value of "3" parses to 3 and passes only if some entry of the
                // named group has Code 3.
                if (!XMLChk(XMLGroupName, Value))
                {
                    return false;
                }
                // Both tests passed, and Value holds a code known to the group.
                return true;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                // An exception counts as a failed check; Value may then hold whatever TryParse
                // wrote.
                return false;
            }
        }

        /// <summary>
        /// 基準XMLグループ名チェック
        /// </summary>
        /// <param name="GroupName">基準XMLのグループ名</param>
        /// <param name="Code">本来はこのグループにある値か</param>
        /// <returns>True,正常データ False,異常データ</returns>
        private bool XMLChk(string GroupName, int Code)
        {
            try
            {
                // Every entry of the group counts here, including Default, which SettingComboBox
                // leaves out of the drop-down.
                GenericCodeGroup rows = GenericCodeMap.GroupOf(GroupName);
                // Entries are compared one by one by their Code only; titles and ids are not
                // looked at.
                foreach (GenericCodeValue row in rows)
                {
                    if (row.Code == Code)
                    {
                        // The first matching entry ends the search.
                        return true;
                    }
                }
                // An empty group gives false.
                return false;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                // A failure to read the group counts as a code that is not in it.
                return false;
            }
        }

        #endregion

        #region 型変換
        /// <summary>
        /// 文字列変換
        /// </summary>
        /// <param name="Value">値</param>
        /// <returns>文字列</returns>
        private string To_Char(object Value)
        {
            try
            {
                // Missing shared-data keys and database nulls both become an empty string, which
                // callers treat as absent.
                if ((Value == null) || (Value == DBNull.Value))
                {
                    return string.Empty;
                }
                // Any other value uses its own ToString; for example, the int 5 becomes "5".
                return Value.ToString();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                // On a failing ToString the value is treated as absent.
                return string.Empty;
            }
        }

        /// <summary>
        /// 数値変換
        /// </summary>
        /// <param name="Value">値</param>
        /// <returns>数値</returns>
        private int To_Int(object Value)
        {
            try
            {
                // Going through To_Char means null, DBNull and a boxed int all reach TryParse as
                // text.
                string tmp = To_Char(Value);
                int ret;
                if (int.TryParse(tmp, out ret))
                {
                    // For example, "12" gives 12, while "1.5" or an empty string fails TryParse.
                    return ret;
                }
                // int.MinValue is returned for a missing or non-numeric value.
                return int.MinValue;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                // A failure gives the same int.MinValue as a missing value, so callers cannot tell
                // the two apart.
                return int.MinValue;
            }
        }
        #endregion
    }
}
