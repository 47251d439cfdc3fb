/*
 * Runs a dialog for a field event that either cancels the previous next-attempt selection or
 * chooses which of the previously selected athletes go on to the next attempt, and in what order.
 * OnPageChanged reads flags, attempt indices and the athlete list from volatile shared data and
 * sets up the panels. The Select, Add, Rescue and Delete buttons then write attempt-order marks
 * for m_Sigiti straight into the units of that shared list. After every change the list is
 * re-sorted with CompareCM02811 and redrawn by DispMain, whose hidden first cell lets each handler
 * find its unit again. OK or the cancel-selection button stores the list under CM02300, and
 * closing without OK wipes the marks.
 */
namespace MiteVio.DRADEBEX.CM02811
{
    using System;
    using System.Drawing;
    using System.Collections.Generic;
    using System.Text;
    using System.Windows.Forms;
    using ClientUtilities = MiteVio.DRADEBEX.ClientUtilities;
    using CodeMap = MiteVio.DRADEBEX.CoreGadgets.CodeMap;
    using MissionAssistant = MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
    using PageBuilder = MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
    using PrimaryGears =  MiteVio.DRADEBEX.CoreGadgets.PrimaryGears;
    using Utilities = MiteVio.DRADEBEX.CoreGadgets.Utilities;

    /// <summary>本画面（解除／次選出）</summary>
    [PageBuilder::PageDefinition(PageBuilder::PageType.Dialog, "CM02811")]
    public class CM02811 : Form, PageBuilder::IPage
    {
        #region プロパティ
        /// <summary>ページID</summary>
        public string PageId
        {
            get
            {
                // A fixed identifier, the same string that is given to the PageDefinition
                // attribute on the class.
                return "CM02811";
            }
        }

        /// <summary>ページ名</summary>
        public string PageName
        {
            get
            {
                return "解除/次選出画面";
            }
        }

        /// <summary>コントロール（自分自身）</summary>
        public Control Control
        {
            get
            {
                // The form itself is the hosted control, so the host shows this dialog directly.
                return this;
            }
        }
        #endregion

        #region パブリックメソッド

        /// <summary>
        /// The page host calls this for its lifecycle events. Any exception inside is sent to the
        /// trace log and swallowed, so a failure part-way through OnLoad leaves the dialog with
        /// only the controls that were already set.
        /// </summary>
        public void OnPageChanged( PageBuilder::PageChangedEventArgs e )
        {
            try
            {
                // Only OnLoad and OnClosed are handled. OnLoad reads the shared values and sets up
                // the panels, and OnClosed resets the form and the list, because the same form
                // instance is shown again for later attempts.
                if ( e.OccurredEvent == PageBuilder::PageHostEvent.OnLoad )
                {
                    // ----------------------------
                    // 1. 共有領域上のデータを取得

                    // ボタン使用可能フラグ
                    bool blnKaijoNG = Convert.ToBoolean( e.SharedData.Volatilly[ "KAIJO_NG_FLG" ] );        // 解除NGフラグ
                    // Both flags only switch controls here. Neither is stored in a field, so the
                    // later button handlers do not check them again.
                    bool blnSensyutuNG = Convert.ToBoolean( e.SharedData.Volatilly[ "SENSYUTU_NG_FLG" ] );  // 選出NGフラグ

                    // The attempt values are stored zero-based, so the label shows value + 2 for
                    // the next attempt. For example, a stored 3 is shown as "5試技".
                    this.m_Sigiti = Convert.ToInt32( e.SharedData.Volatilly[ "SHIGITI" ] );                 // 試技数
                    // m_Sigiti is the key for every mark this dialog writes. m_LastSensyutuShigiti
                    // decides which athletes DispMain shows: only those holding a mark at that
                    // earlier attempt.
                    this.m_LastSensyutuShigiti = Convert.ToInt32( e.SharedData.Volatilly[ "BEFORE_SENSYUTU_SIGITI" ] );   // 前回選出の試技数

                    // The list is not copied. Every SetTopN_Shigijun call in this dialog changes
                    // the caller's units directly, which is why OnClosed has to clear the marks
                    // again when the dialog ends without OK.
                    this.m_lstCM02300Data = e.SharedData.Volatilly[ "LIST" ] as List<ClientUtilities::SharedDataSchema.CM02300DataUnit>;
                    // The event kind and the record kind are used only by DispMain, to choose how
                    // the record column is formatted.
                    this.m_intShumokuKB = Convert.ToInt32( e.SharedData.Volatilly[ "SYUMOKUKUBUN" ] );         // 種目区分
                    this.m_intKirokuKB = Convert.ToInt32( e.SharedData.Volatilly[ "KIROKUKUBUN" ] );           // 記録区分
                    // The configured Field comment is matched as a substring of each athlete's
                    // abbreviated comment. The match is used both to fill up an automatic
                    // selection and to fill the remarks column.
                    this.m_strComment = PrimaryGears.MissionSettings[ "Field" ][ "Comment" ].Value;

                    // 解除NGの場合は解除ボタンを使用不可とする
                    // 表示ﾃｷｽﾄの設定
                    if ( blnKaijoNG == true )
                    {
                        // If the previous selection already has records, cancelling is blocked,
                        // and the message names that attempt as m_LastSensyutuShigiti + 2.
                        this.btnSensyutuKaijo.Enabled = false;
                        // Example: with m_LastSensyutuShigiti = 1 the message names 3試技 as the
                        // attempt that blocks cancelling.
                        this.lblCommnt03.Text =
                            string.Format(
                                "前回選出の {0}試技 に記録情報があるため解除できません。",
                                ( this.m_LastSensyutuShigiti + 2 ).ToString()
                            );
                        this.lblCommnt03.Visible = true;
                    }
                    else
                    {
                        // Both branches set Enabled and Visible explicitly, because the same form
                        // instance still carries the state from its last showing.
                        this.btnSensyutuKaijo.Enabled = true;
                        this.lblCommnt03.Visible = false;
                    }
                    // 選出NGの場合
                    if ( blnSensyutuNG == true )
                    {
                        // 選出ﾎﾞﾀﾝのｸﾞﾙｰﾌﾟ全体:ﾌﾟﾛﾊﾟﾃｨ.使用可能=Falseとする
                        this.pnlSensyutu.Enabled = false;
                        this.lblCommnt06.Visible = true;
                        // btnCancel2 sits outside pnlSensyutu, which holds the regular OK and
                        // Cancel. When the panel is disabled, this button is the way to close the
                        // dialog.
                        this.btnCancel2.Visible = true;
                    }
                    else
                    {
                        this.pnlSensyutu.Enabled = true;
                        this.lblCommnt06.Visible = false;
                        this.btnCancel2.Visible = false;

                    }
                    // lblCommnt01 names the attempt whose selection the cancel button would undo.
                    // For example, m_LastSensyutuShigiti = 3 shows 5試技.
                    this.lblCommnt01.Text =
                        String.Format(
                            "{0}試技",
                            ( this.m_LastSensyutuShigiti + 2 ).ToString()
                        );

                    // 試技数が負の場合は、「前回選出の試技数＋3」を表示する。
                    if ( this.m_Sigiti < 0 )
                    {
                        // For a negative m_Sigiti the label is taken from the previous selection
                        // instead. For example, m_LastSensyutuShigiti = 2 gives 2 + 3 = 5, shown
                        // as 5試技.
                        this.lblCommnt04.Text
                            = String.Format( "{0}試技", ( this.m_LastSensyutuShigiti + 3 ).ToString() );

                    }
                    else
                    {
                        // Example: m_Sigiti = 4 shows 6試技.
                        this.lblCommnt04.Text
                            = String.Format( "{0}試技", ( this.m_Sigiti + 2 ).ToString() );

                    }
                    // 試技数が7試技であった場合は7試技の画面仕様に変える。
                    if ( lblCommnt04.Text.Equals( "7試技" ) )
                    {
                        // The check reads the label text that was just built. It fires for
                        // m_Sigiti = 5, or for a negative m_Sigiti with m_LastSensyutuShigiti = 4.
                        // It disables selection even when the selection-NG flag was false.
                        this.lblCommnt04.Visible = false;
                        this.lblCommnt05.Visible = false;
                        this.lblCommnt06.Visible = false;
                        this.pnlSensyutu.Enabled = false;
                        this.btnCancel2.Visible = true;
                        blnSensyutuNG = true;
                    }


                    // This uses the panel state set above, so both the selection-NG flag and the
                    // seventh-attempt case skip the sort and the initial display.
                    if ( this.pnlSensyutu.Enabled == true )
                    {
                        // 選出可能な場合、並び替えて表示する。
                        int intNinzu = Convert.ToInt32( this.numUpDwnSensyutuNinzu.Value );
                        // topCount only chooses the opening sort and is not kept, unlike
                        // m_intTopCount in btnSensyutu_Click.
                        int topCount = 0;
                        // ForEach walks the whole list. If the shared LIST value is missing or of
                        // another type, the field is null, this call throws, and OnLoad ends in
                        // the catch without drawing the grid.
                        this.m_lstCM02300Data.ForEach(
                            delegate ( ClientUtilities::SharedDataSchema.CM02300DataUnit unit )
                            {
                                // This uses a strict < intNinzu, while btnSensyutu_Click uses <=.
                                // It only decides which sort is used when the dialog opens, so
                                // when the count is 8, rank 8 alone does not switch to rank order.
                                if ( unit.JYUNI > 0 && unit.JYUNI < intNinzu )
                                {
                                    topCount = topCount + 1;
                                }
                            }
                        );
                        // If nobody is ranked inside the count, the list is ordered by the current
                        // selection (CompareCM02811). Otherwise it is ordered by attendance and
                        // rank (CompareOrder).
                        if ( topCount == 0 )
                        {
                            // 上位者がいない場合は試技順で並び替える
                            this.m_lstCM02300Data.Sort( this.CompareCM02811 );
                        }
                        else
                        {
                            // 上位者がいる場合は順位で並び替える
                            this.m_lstCM02300Data.Sort( this.CompareOrder );
                        }

                        // 表示
                        DispMain();
                    }
                }
                else if ( e.OccurredEvent == PageBuilder::PageHostEvent.OnClosed )
                {
                    // The reset must happen on every close, because the form object is reused. The
                    // selection count, the rescue list, the order radio button and the count of 8
                    // all go back to their defaults.
                    m_intSenshutsushaCount = 0;
                    // Clearing the rows can raise SelectionChanged. With no current row, that
                    // handler returns at once and leaves the buttons as they are.
                    this.dgvMain.Rows.Clear();
                    // OKボタン押下以外は、選出結果を前回の状態に戻す
                    if ( this.DialogResult != DialogResult.OK )
                    {
                        // 試技情報クリア
                        for ( int i = 0; i < m_lstCM02300Data.Count; i++ )
                        {
                            // Only the mark for m_Sigiti is set to 0. Marks for other attempts
                            // stay as they were, including the previous selection that DispMain
                            // filters on.
                            m_lstCM02300Data[i].SetTopN_Shigijun( m_Sigiti, 0 );
                        }
                    }
                    // Resetting these controls here means the next OnLoad, which reads the count
                    // for its opening sort, starts from low-to-high order and a count of 8.
                    this.rdbKaiKaraJyoi.Checked = true;
                    this.numUpDwnSensyutuNinzu.Value = 8;
                    this.m_lstKyuusaisha.Clear();
                }
            }
            catch ( Exception exc )
            {
                // Errors are only sent to the trace log, and no message is shown to the user.
                Utilities::LogSender.SendTraceLog( Utilities::TraceType.ERR, exc );
            }
        }
        #endregion

        #region フィールド
        /// <summary>
        /// The zero-based index of the attempt being filled. Every GetTopN_Shigijun and
        /// SetTopN_Shigijun call in the selection handlers and in CompareCM02811 uses it.
        /// </summary>
        private int m_Sigiti;
        /// <summary>
        /// The zero-based index of the previous selection. DispMain lists only athletes marked for
        /// it, and the labels show it plus 2.
        /// </summary>
        private int m_LastSensyutuShigiti;
        /// <summary>
        /// The event kind. DispMain compares it with the JumpOfLength and Throwing codes to pick
        /// the record column format.
        /// </summary>
        private int m_intShumokuKB;
        /// <summary>
        /// The record kind, passed through to RecordConverter each time a record is formatted.
        /// </summary>
        private int m_intKirokuKB;
        /// <summary>競技者ごとの試技情報（CM02300受け取り用）</summary>
        private List<ClientUtilities::SharedDataSchema.CM02300DataUnit> m_lstCM02300Data;

        /// <summary>
        /// The number of athletes holding a mark for m_Sigiti. Select sets it, Add and Rescue raise
        /// it, Delete lowers it, and OK compares it with the required count. In high-to-low order
        /// it also becomes the mark a newly added athlete gets.
        /// </summary>
        private int m_intSenshutsushaCount;
        /// <summary>
        /// The size of the automatic selection in btnSensyutu_Click: the ranked count, plus
        /// matching commented athletes when that count falls short. Only this many leading list
        /// positions are marked.
        /// </summary>
        private int m_intTopCount;
        /// <summary>
        /// It is cleared by Select and on close, so rescue tags do not survive a fresh automatic
        /// selection or a later showing of the dialog.
        /// </summary>
        private List<int> m_lstKyuusaisha = new List<int>();    // 救済枠の競技者Noを持つ

        /// <summary>記録コード値：ファール(-1)</summary>
        private const int CS_FOUL = -1;
        /// <summary>記録コード値：パス(-2)</summary>
        private const int CS_PASS = -2;
        /// <summary>記録コード値：棄権(-3)</summary>
        private const int CS_ABSTENTION = -3;
        /// <summary>記録コード値：記録不足(-4)</summary>
        private const int CS_KIROKU_SHORT = -4;

        // 選出対象の判定と備考表示に使うコメント
        private string m_strComment = string.Empty;
        #endregion
        
        #region 作成者定義メソッド（コントロールイベント）
        /// <summary>コンストラクタです。</summary>
        public CM02811()
        {
            // InitializeComponent has to run before OnPageChanged, because OnLoad writes to the
            // labels, panels and grid it creates.
            InitializeComponent();
        }

        /// <summary>
        /// 解除ボタン
        /// 
        /// ・[処理概要]
        ///    記録情報から選出情報をクリアし前画面に戻る。
        /// ・[引数]
        ///     Param1. sender  イベントの発行元（“解除”ボタンコントロール）
        ///     Param2. e       なし
        /// ・[戻り値]
        ///     なし
        /// </summary>
        private void btnSensyutuKaijo_Click( object sender, EventArgs e )
        {
            try
            {
                // The same list object received on load is put back under LIST in the CM02300
                // store. Any marks made in this dialog before pressing cancel-selection go back
                // with it.
                Utilities::SharedData sharedData = PrimaryGears.GetSharedData( "CM02300" );
                sharedData.Volatilly.SetValue( "LIST", m_lstCM02300Data );
                // KAIJO_FLG tells CM02300 that the previous selection is being cancelled. The list
                // is handed back as it is, with no attempt values changed here.
                sharedData.Volatilly.SetValue( "KAIJO_FLG", true );
                // Setting DialogResult on the modal form closes it. With OK as the result,
                // OnClosed leaves the marks untouched.
                DialogResult = DialogResult.OK;

            }
            catch ( Exception exc )
            {
                Utilities::LogSender.SendTraceLog( Utilities::TraceType.ERR, exc );
            }
        }
        /// <summary>
        /// 選出ボタン
        /// 
        /// ・[処理概要]
        ///    規定数の選出を行う。
        /// ・[引数]
        ///     Param1. sender  イベントの発行元（“選出”ボタンコントロール）
        ///     Param2. e       なし
        /// ・[戻り値]
        ///     なし
        /// </summary>
        private void btnSensyutu_Click( object sender, EventArgs e )
        {

            // Both nested try blocks log and swallow errors. An exception part-way through leaves
            // whatever marks were already written, and the grid is not redrawn.
            try
            {
                // 選出情報をクリアしてから選出を行う
                int i;
                try
                {
                    // All marks for the current attempt are cleared before counting, so pressing
                    // Select again starts fresh instead of adding on top of the previous run.
                    for ( i = 0; i < m_lstCM02300Data.Count; i++ )
                    {
                        m_lstCM02300Data[i].SetTopN_Shigijun( m_Sigiti, 0 );
                    }

                    // The counter and the rescue list are reset together with the marks, so they
                    // match the cleared state before any new mark is set.
                    this.m_intSenshutsushaCount = 0;
                    this.m_lstKyuusaisha.Clear();
                    // Sorting with all marks at zero makes CompareCM02811 fall through to
                    // CompareJyuniAsc. That gives attendance, then rank, then whether there is a
                    // record, then open entry, then record descending, then lane. The top
                    // m_intTopCount entries are then taken by position.
                    this.m_lstCM02300Data.Sort( CompareCM02811 );
                    // The count is read after the sort, because the sort itself does not depend on
                    // it. Only the counting and the marking below use it.
                    int intNinzu = Convert.ToInt32( this.numUpDwnSensyutuNinzu.Value );
                    this.m_intTopCount = 0;
                    this.m_lstCM02300Data.ForEach(
                        delegate ( ClientUtilities::SharedDataSchema.CM02300DataUnit unit )
                        {
                            // This counts the athletes ranked 1..intNinzu. Ties can push the count
                            // above intNinzu. For example, two athletes tied at rank 8 with a
                            // count of 8 give 9 selected.
                            if ( unit.JYUNI > 0 && unit.JYUNI <= intNinzu )
                            {
                                m_intTopCount++;
                            }
                        }
                    );
                    // When fewer are ranked than required, athletes whose abbreviated comment
                    // contains the configured Field comment are added, as long as they have not
                    // abstained. Because selection is by list position, this only works if those
                    // athletes sort right after the ranked ones.
                    if ( this.m_intTopCount < intNinzu )
                    {
                        // 規定数に満たない場合は、コメント該当者（棄権者を除く）を選出対象に加える
                        if ( this.m_intTopCount == 0 )
                        {
                            // With nobody ranked, the whole sorted list is scanned, and every
                            // commented athlete who has not abstained adds one. The first that
                            // many positions are then marked, wherever the matching athletes sit.
                            for ( int iCount = 0; iCount < this.m_lstCM02300Data.Count; iCount++ )
                            {
                                // IsKikensha takes a list index. The index is valid here because
                                // the list is not sorted again until all marks are set.
                                if ( 0 < m_lstCM02300Data[iCount].COMMENTRYAKU.Length && m_lstCM02300Data[iCount].COMMENTRYAKU.Contains( m_strComment ) && !this.IsKikensha( iCount ) )
                                {
                                    this.m_intTopCount++;
                                }
                            }
                        }
                        else
                        {
                            // This scan starts at m_intTopCount, after the ranked entries, so no
                            // ranked entry is counted again.
                            for ( int iCount = m_intTopCount; iCount < this.m_lstCM02300Data.Count; iCount++ )
                            {
                                // Example: a count of 8 with 6 ranked starts this scan at position
                                // 6, and two matching athletes raise m_intTopCount to 8.
                                if ( 0 < this.m_lstCM02300Data[iCount].COMMENTRYAKU.Length && this.m_lstCM02300Data[iCount].COMMENTRYAKU.Contains( this.m_strComment ) && !this.IsKikensha( iCount ) )
                                {
                                    this.m_intTopCount++;
                                }
                            }
                        }

                    }
                    // 下位から上位の昇順
                    if ( this.rdbKaiKaraJyoi.Checked )
                    {
                        // In low-to-high order the best-placed athlete gets the highest attempt
                        // number. For example, with 3 selected, positions 0, 1 and 2 get 3, 2 and
                        // 1, so rank 1 goes last.
                        for ( int iCount = 0; iCount < this.m_intTopCount; iCount++ )
                        {
                            this.m_lstCM02300Data[iCount].SetTopN_Shigijun( m_Sigiti, this.m_intTopCount - iCount );
                            this.m_intSenshutsushaCount++;
                        }
                    }
                    else
                    {
                        // High-to-low numbers positions from 1. With 3 selected, positions 0, 1
                        // and 2 get 1, 2 and 3, so the best-placed athlete goes first.
                        for ( int iCount = 0; iCount < this.m_intTopCount; iCount++ )
                        {
                            this.m_lstCM02300Data[iCount].SetTopN_Shigijun( m_Sigiti, iCount + 1 );
                            this.m_intSenshutsushaCount++;
                        }
                    }
                    // The list is sorted again by the new attempt numbers so that the grid rows
                    // follow the order of the next attempt.
                    this.m_lstCM02300Data.Sort( CompareCM02811 );

                    //表示
                    DispMain();
                }
                catch ( Exception ex )
                {
                    Utilities::LogSender.SendTraceLog( Utilities::TraceType.ERR, ex );
                }
            }
            catch ( Exception exc )
            {
                Utilities::LogSender.SendTraceLog( Utilities::TraceType.ERR, exc );
            }

        }
        /// <summary>
        /// 追加ボタン
        /// 
        /// ・[処理概要]
        ///    選択中の競技者を次試技に選出する。
        /// ・[引数]
        ///     Param1. sender  イベントの発行元（“追加”ボタンコントロール）
        ///     Param2. e       なし
        /// ・[戻り値]
        ///     なし
        /// </summary>
        private void btnAdd_Click( object sender, EventArgs e )
        {
            try
            {
                // With no current row, for example when the grid is empty, nothing changes.
                if ( dgvMain.CurrentRow == null ) { return; }

                // 現在行から競技者No取得
                int selectKyogisyano =
                    Convert.ToInt32( this.dgvMain.CurrentRow.Cells[ 0 ].Value );

                // The athlete is found by number rather than by grid index. The grid leaves out
                // athletes who are not in the previous selection, so its rows do not line up with
                // list positions.
                ClientUtilities::SharedDataSchema.CM02300DataUnit unit =
                    m_lstCM02300Data.Find(
                    delegate ( ClientUtilities::SharedDataSchema.CM02300DataUnit target )
                    {
                        return ( target.KYOGISYANO == selectKyogisyano );
                    }
                    );
                // A number with no matching unit leaves everything unchanged, including the
                // counter. The counter is raised before the mark is written, so in high-to-low
                // order the new athlete gets the new count: a fourth athlete gets 4 and is
                // appended last.
                if ( unit == null ) { return; }
                // The counter goes up for every add, and btnOk_Click compares it with the required
                // count. SelectionChanged disables Add for rows that already have a number, so the
                // same athlete is not counted twice.
                this.m_intSenshutsushaCount++;
                // 下位から上位の昇順なら処理変更
                if ( rdbKaiKaraJyoi.Checked )
                {
                    // 新規選出
                    // 選出済みの試技順を1つずつ繰り下げる
                    this.m_lstCM02300Data.ForEach(
                        delegate ( ClientUtilities::SharedDataSchema.CM02300DataUnit unitwk )
                        {
                            // Every athlete already marked moves down one place, freeing 1 for the
                            // new athlete. For example, marks 1 and 2 become 2 and 3, so in
                            // low-to-high order the newest addition goes first.
                            if ( unitwk.GetTopN_Shigijun( m_Sigiti ) > 0 )
                            {
                                unitwk.SetTopN_Shigijun( m_Sigiti, unitwk.GetTopN_Shigijun( m_Sigiti ) + 1 );
                            }
                        }
                    );
                    unit.SetTopN_Shigijun( m_Sigiti, 1 );

                }
                else
                {
                    // 新規選出
                    unit.SetTopN_Shigijun( m_Sigiti, m_intSenshutsushaCount );
                }
                // ソート
                m_lstCM02300Data.Sort( CompareCM02811 );

                // 表示
                DispMain();

            }
            catch ( Exception exc )
            {
                Utilities::LogSender.SendTraceLog( Utilities::TraceType.ERR, exc );
            }
        }

        /// <summary>
        /// 救済ボタン
        /// 
        /// ・[処理概要]
        ///    次試技に救済選出する。
        /// ・[引数]
        ///     Param1. sender  イベントの発行元（“救済”ボタンコントロール）
        ///     Param2. e       なし
        /// ・[戻り値]
        ///     なし
        /// </summary>
        private void btnRelief_Click( object sender, EventArgs e )
        {

            try
            {
                // Lookup and numbering work exactly as in btnAdd_Click. The only difference is the
                // rescue-list entry added afterwards.
                if ( dgvMain.CurrentRow == null ) { return; }

                // 現在行から競技者No取得
                int selectKyogisyano =
                    Convert.ToInt32( this.dgvMain.CurrentRow.Cells[ 0 ].Value );

                ClientUtilities::SharedDataSchema.CM02300DataUnit unit =
                    m_lstCM02300Data.Find(
                    delegate ( ClientUtilities::SharedDataSchema.CM02300DataUnit target )
                    {
                        return ( target.KYOGISYANO == selectKyogisyano );
                    }
                    );

                if ( unit == null ) { return; }

                // The counter is raised before numbering, so in high-to-low order the rescued
                // athlete gets the new count as its mark.
                this.m_intSenshutsushaCount++;
                // 下位から上位の昇順なら処理変更
                if ( this.rdbKaiKaraJyoi.Checked )
                {
                    // 新規選出
                    // 選出済みの試技順を1つずつ繰り下げる
                    this.m_lstCM02300Data.ForEach(
                        delegate ( ClientUtilities::SharedDataSchema.CM02300DataUnit unitwk )
                        {
                            if ( unitwk.GetTopN_Shigijun( m_Sigiti ) > 0 )
                            {
                                unitwk.SetTopN_Shigijun( m_Sigiti, unitwk.GetTopN_Shigijun( m_Sigiti ) + 1 );
                            }
                        }
                    );
                    unit.SetTopN_Shigijun( this.m_Sigiti, 1 );
                }
                else
                {
                    // 新規選出
                    unit.SetTopN_Shigijun( this.m_Sigiti, this.m_intSenshutsushaCount );
                }
                // The rescue list only marks the "(救済)" suffix in the grid. The stored attempt
                // numbers are handled exactly as for Add.
                if ( !this.m_lstKyuusaisha.Contains( unit.KYOGISYANO ) )
                {
                    // Contains keeps duplicates out of the list, although SelectionChanged already
                    // disables Rescue for athletes who have a mark.
                    this.m_lstKyuusaisha.Add( unit.KYOGISYANO );
                }
                // ソート
                this.m_lstCM02300Data.Sort( this.CompareCM02811 );

                // 表示
                DispMain();

            }
            catch ( Exception exc )
            {
                Utilities::LogSender.SendTraceLog( Utilities::TraceType.ERR, exc );
            }
        }

        /// <summary>
        /// 削除ボタン
        /// 
        /// ・[処理概要]
        ///    次試技から削除する。
        /// ・[引数]
        ///     Param1. sender  イベントの発行元（“削除”ボタンコントロール）
        ///     Param2. e       なし
        /// ・[戻り値]
        ///   なし
        /// </summary>
        private void btnDelete_Click( object sender, EventArgs e )
        {
            try
            {
                if ( dgvMain.CurrentRow == null ) { return; }

                // 現在行から競技者No取得
                int selectKyogisyano =
                    Convert.ToInt32( this.dgvMain.CurrentRow.Cells[ 0 ].Value );

                ClientUtilities::SharedDataSchema.CM02300DataUnit unit =
                    m_lstCM02300Data.Find(
                    delegate ( ClientUtilities::SharedDataSchema.CM02300DataUnit target )
                    {
                        return ( target.KYOGISYANO == selectKyogisyano );
                    }
                    );

                if ( unit == null ) { return; }

                // The counter is lowered before the mark is cleared, so the next Add in
                // high-to-low order reuses the freed last slot.
                if ( unit.GetTopN_Shigijun( m_Sigiti ) != 0 )
                {
                    this.m_intSenshutsushaCount--;
                }
                unit.SetTopN_Shigijun( m_Sigiti, 0 );

                // 下の要素を減算
                var targetIndex = m_lstCM02300Data.IndexOf( unit );
                // The list was last sorted with CompareCM02811, so marked athletes sit at the
                // front in mark order, and those after the target hold the higher marks. Each of
                // them is lowered by one until the first unmarked athlete. Example: marks 1, 2, 3
                // and 4 with 2 deleted become 1, 0, 2 and 3.
                if ( targetIndex != -1 )
                {
                    for ( int i = targetIndex + 1; i < this.m_lstCM02300Data.Count; i++ )
                    {
                        if ( this.m_lstCM02300Data[i].GetTopN_Shigijun( m_Sigiti ) == 0 )
                        {
                            // Unmarked athletes sort after all marked ones, so the first 0 ends
                            // the marked block.
                            break;
                        }
                        else
                        {
                            this.m_lstCM02300Data[i].SetTopN_Shigijun( m_Sigiti, ( m_lstCM02300Data[i].GetTopN_Shigijun( m_Sigiti ) - 1 ) );
                        }
                    }
                }
                if ( this.m_lstKyuusaisha.Contains( unit.KYOGISYANO ) )
                {
                    this.m_lstKyuusaisha.Remove( unit.KYOGISYANO );
                }
                // ソート
                this.m_lstCM02300Data.Sort( this.CompareCM02811 );

                // 表示
                DispMain();
            }
            catch ( Exception exc )
            {
                Utilities::LogSender.SendTraceLog( Utilities::TraceType.ERR, exc );
            }
        }
        /// <summary>
        /// OKボタン
        /// 
        /// ・[処理概要]
        ///      入力された内容を有効にする。
        /// ・[引数]
        ///     Param1. sender  イベントの発行元（“OK”ボタンコントロール）
        ///     Param2. e       なし
        /// ・[戻り値]
        ///     なし
        /// </summary>
        private void btnOk_Click( object sender, EventArgs e )
        {
            try
            {
                // 選出者数
                if ( this.m_intSenshutsushaCount == 0 )
                {
                    PrimaryGears.ShowWarning( "CM02811_MSG00", "1名以上選出を行ってください。" );

                    // None is set explicitly so that the form stays open after the warning.
                    this.DialogResult = DialogResult.None;

                    return;
                }

                // 規定数より表示数が多い場合も確認する。
                int intNinzu = Convert.ToInt32( this.numUpDwnSensyutuNinzu.Value );
                // Too many or too few selected athletes are both allowed after the user confirms.
                // Cancel in either question keeps the dialog open, and the list is written back
                // only after both checks pass.
                if ( intNinzu < this.m_intSenshutsushaCount )
                {
                    // Example: a count of 8 with 9 selected, as when two athletes tie at rank 8,
                    // asks this question.
                    DialogResult drUp
                        = PrimaryGears.ShowQuestion( "CM02811_MSG00", string.Format( "選出者が [ {0}人 ] を超えていますがよろしいですか？", intNinzu.ToString() ), MessageBoxButtons.OKCancel );
                    if ( drUp == DialogResult.Cancel )
                    {
                        this.DialogResult = DialogResult.None;
                        return;
                    }
                }
                // 規定数より表示数が少ない場合も確認する。
                if ( this.m_intSenshutsushaCount < intNinzu )
                {
                    // Example: a count of 8 with 6 selected asks this question, and OK accepts the
                    // shorter list.
                    DialogResult drDown
                        = PrimaryGears.ShowQuestion( "CM02811_MSG00", string.Format( "選出者が [ {0}人 ] に満たないですがよろしいですか？", intNinzu.ToString() ), MessageBoxButtons.OKCancel );
                    if ( drDown == DialogResult.Cancel )
                    {
                        this.DialogResult = DialogResult.None;
                        return;
                    }
                }

                // The list is written back, and then OK closes the dialog. With that result,
                // OnClosed keeps the marks.
                Utilities::SharedData sharedData = PrimaryGears.GetSharedData( "CM02300" );
                sharedData.Volatilly.SetValue( "LIST", m_lstCM02300Data );   // 試技情報
                this.DialogResult = DialogResult.OK;
            }
            catch ( Exception exc )
            {
                Utilities::LogSender.SendTraceLog( Utilities::TraceType.ERR, exc );
            }
        }

        #endregion
        
        #region 作成者定義メソッド（独自）

        /// 選択時イベント
        ///     ボタンの制御を行う。
        private void dgvMain_SelectionChanged(
            object sender,
            EventArgs e )
        {
            // Both the grid and the end of DispMain call this, so Add, Rescue and Delete follow
            // the unit of the current row after every change.
            try
            {
                // With no current row, the three buttons keep their previous state.
                if ( dgvMain.CurrentRow == null ) { return; }

                // 現在行から競技者No取得
                int selectKyogisyano =
                    Convert.ToInt32( this.dgvMain.CurrentRow.Cells[ 0 ].Value );

                ClientUtilities::SharedDataSchema.CM02300DataUnit unit =
                    m_lstCM02300Data.Find(
                    delegate ( ClientUtilities::SharedDataSchema.CM02300DataUnit target )
                    {
                        return ( target.KYOGISYANO == selectKyogisyano );
                    }
                    );

                if ( unit == null ) { return; }

                // An athlete who already has a mark, or who is absent, can only be deleted. Any
                // other athlete can be added or rescued, but not deleted.
                if ( unit.GetTopN_Shigijun( m_Sigiti ) != 0
                    || unit.SYUKKETU == CodeMap::GenericCodeMap.GroupOf( "Attendance" )[ "Absence" ].Code )
                {
                    this.btnAdd.Enabled = false;
                    this.btnRelief.Enabled = false;
                    this.btnDelete.Enabled = true;
                }
                else
                {
                    this.btnAdd.Enabled = true;
                    this.btnRelief.Enabled = true;
                    this.btnDelete.Enabled = false;
                }


            }
            catch ( Exception ex )
            {
                Utilities::LogSender.SendTraceLog( Utilities::TraceType.ERR, ex );
            }
        }

        /// <summary>表示更新</summary>
        private void DispMain()
        {
            // 行数合わせ
            if ( this.m_lstCM02300Data.Count < this.dgvMain.Rows.Count )
            {
                // Trailing rows beyond the list length are removed from the bottom up, so the
                // remaining indices stay valid while rows are deleted.
                for ( int iCount = this.dgvMain.Rows.Count - 1; iCount >= this.m_lstCM02300Data.Count; iCount-- )
                {
                    this.dgvMain.Rows.RemoveAt( iCount );
                }
            }
            // One buffer is reused for every row and cleared at the start of each. ToArray copies
            // it when the row is written.
            List<object> lstDataUnitData = new List<object>();
            // currentCount counts only the athletes shown and also serves as the grid row index.
            // Grid rows and list positions therefore differ whenever someone is skipped.
            int currentCount = 0;
            foreach ( ClientUtilities::SharedDataSchema.CM02300DataUnit CM02300UnitData in this.m_lstCM02300Data )
            {
                // 前回選出されていない競技者は表示しない
                if ( CM02300UnitData.GetTopN_Shigijun( this.m_LastSensyutuShigiti ) == 0 )
                {
                    continue;
                }

                lstDataUnitData.Clear();
                // Cell 0 holds the athlete number, and the button handlers use it to find the unit
                // again. The column is hidden but has to stay first.
                lstDataUnitData.Add( CM02300UnitData.KYOGISYANO ); // 競技者ID          [0]

                // The attempt cell shows the mark for m_Sigiti with a suffix for rescued athletes,
                // for example 3(救済). Athletes without a mark get an empty cell.
                lstDataUnitData.Add( CM02300UnitData.GetTopN_Shigijun( this.m_Sigiti ) != 0
                                                            ? CM02300UnitData.GetTopN_Shigijun( this.m_Sigiti )
                                                                    + ( this.m_lstKyuusaisha.Contains( CM02300UnitData.KYOGISYANO ) ? "(救済)" : string.Empty )
                                                            : string.Empty ); // 試技           [1]

                // An open entry shows OP whatever its rank, and a rank of 0 or below shows
                // nothing.
                lstDataUnitData.Add( CM02300UnitData.OPENFLG == 1
                                                            ? "OP"
                                                            : ( CM02300UnitData.JYUNI <= 0
                                                                    ? string.Empty
                                                                    : CM02300UnitData.JYUNI.ToString() ) ); // 順位          [2]

                // The previous attempt mark is never 0 here, because the filter above skipped
                // those athletes.
                lstDataUnitData.Add( CM02300UnitData.GetTopN_Shigijun( this.m_LastSensyutuShigiti ) ); // 前回試技   [3]

                // The two number parts are joined on one line with no break, while the name and
                // affiliation pairs below are split over two lines.
                lstDataUnitData.Add( GetGridDispString( new string[] { CM02300UnitData.NUMBER1, CM02300UnitData.NUMBER2.ToString() }, false ) ); // ゼッケンNo          [4]
                lstDataUnitData.Add( GetGridDispString( new string[] { CM02300UnitData.KYOGISYAKANA, CM02300UnitData.KYOGISYAMEI }, true ) ); // 競技者名      [5]
                lstDataUnitData.Add( GetGridDispString( new string[] { CM02300UnitData.SYOZOKUMEI, CM02300UnitData.KOJINSYOZOKUTIMEI }, true ) ); // 所属名        [6]

                // 記録部、                                                                                                                 [7]
                // 種目区分が走幅跳の場合は記録＋風速、投てきの場合は記録のみを表示する。
                if ( this.m_intShumokuKB == ( ( CodeMap::GenericCodeValue )CodeMap::AthleticEventMap.GetValue( "JumpOfLength" ) ).Code )
                {
                    lstDataUnitData.Add( GetGridDispString( new string[] { MissionAssistant::RecordConverter.ConvertToString( this.m_intKirokuKB, 0, CM02300UnitData.KIROKU ), CM02300UnitData.KAZE }, true ) );
                }
                else if ( this.m_intShumokuKB == ( ( CodeMap::GenericCodeValue )CodeMap::AthleticEventMap.GetValue( "Throwing" ) ).Code )
                {
                    lstDataUnitData.Add( MissionAssistant::RecordConverter.ConvertToString( this.m_intKirokuKB, 0, CM02300UnitData.KIROKU ) );
                }
                else
                {
                    lstDataUnitData.Add( string.Empty );
                }

                // 備考部、コメント内
                string comment = string.Empty;
                // The configured comment is shown only for selected athletes who carry it in their
                // abbreviated comment.
                if ( 0 < CM02300UnitData.GetTopN_Shigijun( this.m_Sigiti ) && 0 < CM02300UnitData.COMMENTRYAKU.Length && CM02300UnitData.COMMENTRYAKU.Contains( this.m_strComment ) )
                {
                    comment = this.m_strComment;
                }

                // 順位が設定されていたら同順位を確認
                if ( CM02300UnitData.JYUNI != 0 )
                {
                    // The count includes the athlete itself, so cnt > 1 means someone else shares
                    // the rank. The check runs over the whole list, not just the rows shown, and
                    // the tie text replaces any configured comment.
                    int cnt = 0;
                    this.m_lstCM02300Data.ForEach(
                        delegate ( ClientUtilities::SharedDataSchema.CM02300DataUnit u )
                        {
                            if ( CM02300UnitData.JYUNI == u.JYUNI )
                            {
                                cnt++;
                            }
                        }
                    );
                    if ( cnt > 1 )
                    {
                        comment = "同順位";
                    }
                }
                lstDataUnitData.Add( comment );

                // The row position is shown as a zero-padded display order, for example 1 becomes
                // "001".
                lstDataUnitData.Add( ( currentCount + 1 ).ToString().PadLeft( 3, '0' ) );  // 表示順                   [9]

                // Existing rows are overwritten in place, and new rows are appended only when the
                // grid has fewer rows than athletes shown.
                if ( currentCount < this.dgvMain.Rows.Count )
                {
                    this.dgvMain.Rows[ currentCount ].SetValues( lstDataUnitData.ToArray() );
                }
                else
                {
                    this.dgvMain.Rows.Add( lstDataUnitData.ToArray() );
                }

                // 行高さ設定（3行表示されているコントロールに合わせる）
                this.dgvMain.Rows[ currentCount ].MinimumHeight = 41;

                currentCount++;
            }

            // AutoResizeRows runs after the minimum heights are set, so each row is at least 41
            // pixels and grows to fit cells that wrap.
            this.dgvMain.AutoResizeRows();                      // 行の高さを自動調整
            // The button states are recalculated for whichever row is current after the refresh,
            // because SetValues does not raise SelectionChanged.
            this.dgvMain_SelectionChanged( this.dgvMain, new EventArgs() );
        }

        /// <summary>棄権した競技者を選出対象外とする</summary>
        /// <param name="intParamTargetIndex">対象競技者のﾘｽﾄ位置</param>
        /// <returns>棄権している場合はTrue／そうでない場合はFalseを返却</returns>
        private bool IsKikensha( int intParamTargetIndex )
        {
            // An athlete counts as having abstained if any of their attempts has the abstention
            // code, -3. A null attempt list counts as not abstained.
            bool blnRet = false;

            // 試技情報が存在する場合
            if ( m_lstCM02300Data[intParamTargetIndex].SIGILIST != null )
            {
                // 試技情報に”棄権”が存在していた場合は次試技選出対象外とする。
                int intSigiCnt = m_lstCM02300Data[intParamTargetIndex].SIGILIST.Count;

                // 試技情報をループ
                for ( int i = 0; i < intSigiCnt; i++ )
                {
                    // KIROKU is a decimal, so the int code is cast before comparing. The loop
                    // stops at the first match.
                    if ( this.m_lstCM02300Data[intParamTargetIndex].SIGILIST[i].KIROKU == ( decimal )CS_ABSTENTION )
                    {
                        // 記録が”棄権”の場合はTrue
                        blnRet = true;

                        break;
                     }
                }
            }

            return blnRet;
        }

        /// <summary>グリッドに表示するための文字列を返す（改行コードで結合、必要に応じて）</summary>
        private string GetGridDispString( string[] strParamTargetString, bool blnParamIsAddCRLF )
        {
            // For a null or empty input the result is an empty string. Line breaks go between the
            // items only when blnParamIsAddCRLF is true.
            if ( strParamTargetString == null )
            {
                return string.Empty;
            }
            if ( strParamTargetString.Length == 0 )
            {
                return string.Empty;
            }

            StringBuilder sbCreate = new StringBuilder();

            for ( int iCount = 0; iCount < strParamTargetString.Length; iCount++ )
            {
                // 最終行以外に改行コードを付ける
                if ( blnParamIsAddCRLF
                            && iCount != strParamTargetString.Length - 1 )
                {
                    // AppendLine adds Environment.NewLine after every item but the last. For
                    // example, {"A", "B"} with true gives A, a line break, then B, and with false
                    // it gives AB.
                    sbCreate.AppendLine( strParamTargetString[iCount] );
                }
                else
                {
                    sbCreate.Append( strParamTargetString[iCount] );
                }
            }

            return sbCreate.ToString();
        }

        /// <summary>比較デリゲートメソッド</summary>
        private int CompareOrder( ClientUtilities::SharedDataSchema.CM02300DataUnit source1
            , ClientUtilities::SharedDataSchema.CM02300DataUnit source2 )
        {
            // This comparer is used only for the opening sort in OnLoad, when some athlete is
            // ranked inside the count. It orders by attendance, ranked before unranked, rank
            // ascending, non-open first, non-abstaining first, then lane.
            int iCompVal = 0;

            // 出欠
            int iTarget1 = 0;
            int iTarget2 = 0;
            // An absent athlete gets int.MaxValue so they sort last. The subtraction relies on
            // attendance codes being non-negative and small, otherwise int.MaxValue - x could
            // overflow.
            iTarget1 = source1.SYUKKETU == CodeMap::GenericCodeMap.GroupOf( "Attendance" )[ "Absence" ].Code ? int.MaxValue : source1.SYUKKETU;
            iTarget2 = source2.SYUKKETU == CodeMap::GenericCodeMap.GroupOf( "Attendance" )[ "Absence" ].Code ? int.MaxValue : source2.SYUKKETU;
            iCompVal = iTarget1 - iTarget2;
            if ( iCompVal != 0 ) { return iCompVal; }

            // 順位の有無
            iTarget1 = source1.JYUNI <= 0 ? int.MaxValue : 0;
            iTarget2 = source2.JYUNI <= 0 ? int.MaxValue : 0;
            iCompVal = iTarget1 - iTarget2;
            if ( iCompVal != 0 ) { return iCompVal; }

            // 順位の昇順
            iTarget1 = source1.JYUNI <= 0 ? int.MaxValue : source1.JYUNI;
            iTarget2 = source2.JYUNI <= 0 ? int.MaxValue : source2.JYUNI;
            iCompVal = iTarget1 - iTarget2;
            if ( iCompVal != 0 ) { return iCompVal; }

            // ｵｰﾌﾟﾝ
            iCompVal = source1.OPENFLG - source2.OPENFLG;
            if ( iCompVal != 0 ) { return iCompVal; }

            // Among otherwise equal entries, athletes who abstained sort after the others, and
            // lane number is the final tiebreak.
            int cnt = 0;
            // Each side is 1 by default and int.MaxValue if any of its attempts holds the
            // abstention code. A null attempt list counts as not abstained.
            iTarget1 = 1;
            if ( source1.SIGILIST != null )
            {
                cnt = source1.SIGILIST.Count;

                // 試技情報をループ
                for ( int i = 0; i < cnt; i++ )
                {
                    // 棄権している場合は後ろに並べる
                    if ( source1.SIGILIST[i].KIROKU == ( decimal )CS_ABSTENTION )
                    {
                        iTarget1 = int.MaxValue;
                        break;
                    }
                }
            }

            int cnt2 = 0;
            iTarget2 = 1;
            if ( source2.SIGILIST != null )
            {
                cnt2 = source2.SIGILIST.Count;

                // 試技情報をループ
                for ( int i = 0; i < cnt2; i++ )
                {
                    // 棄権している場合は後ろに並べる
                    if ( source2.SIGILIST[i].KIROKU == ( decimal )CS_ABSTENTION )
                    {
                        iTarget2 = int.MaxValue;
                        break;
                    }

                }
            }
            iCompVal = iTarget1 - iTarget2;
            if ( iCompVal != 0 ) { return iCompVal; }

            // The final tiebreak is lane ascending whatever the order buttons say, unlike
            // CompareJyuniAsc.
            return source1.LANE - source2.LANE;
        }

        /// <summary>比較デリゲートメソッド</summary>
        private int CompareCM02811( ClientUtilities::SharedDataSchema.CM02300DataUnit x
, ClientUtilities::SharedDataSchema.CM02300DataUnit y )
        {
            // This comparer reads m_Sigiti, so its order depends on the attempt being filled.
            // Every re-sort after a selection change uses it.
            int iCompVal = 0;
            // An athlete with no mark, 0, is treated as int.MaxValue so they sort after everyone
            // selected. Equal marks, including all-zero lists, fall through to CompareJyuniAsc.
            int iX = x.GetTopN_Shigijun( m_Sigiti );
            int iY = y.GetTopN_Shigijun( m_Sigiti );

            if ( iX == 0 ) { iX = int.MaxValue; }
            if ( iY == 0 ) { iY = int.MaxValue; }

            // Example: marks 2 and 5 give -3, so mark 2 comes first. A marked athlete against an
            // unmarked one gives a negative value, because the unmarked side is int.MaxValue.
            iCompVal = iX - iY;
            if ( iCompVal != 0 ) { return iCompVal; }

            return this.CompareJyuniAsc( x, y );

        }
        private int CompareJyuniAsc( ClientUtilities::SharedDataSchema.CM02300DataUnit x
            , ClientUtilities::SharedDataSchema.CM02300DataUnit y )
        {
            // Unlike CompareOrder, ranks go through CompareJyuni. Athletes with no positive record
            // sort after those with one, before the open flag and the record value are compared.
            int iCompVal = 0;

            // 出欠
            int iTarget1 = x.SYUKKETU == CodeMap::GenericCodeMap.GroupOf( "Attendance" )[ "Absence" ].Code ? int.MaxValue : x.SYUKKETU;
            int iTarget2 = y.SYUKKETU == CodeMap::GenericCodeMap.GroupOf( "Attendance" )[ "Absence" ].Code ? int.MaxValue : y.SYUKKETU;
            iCompVal = iTarget1 - iTarget2;
            if ( iCompVal != 0 ) { return iCompVal; }

            // 順位の昇順
            iCompVal = CompareJyuni( x, y );
            if ( iCompVal != 0 ) { return iCompVal; }

            // 記録の有無
            iTarget1 = x.KIROKU <= 0 ? int.MaxValue : 0;
            // A KIROKU of 0 or any negative code, such as a foul or an abstention, counts as no
            // record here.
            iTarget2 = y.KIROKU <= 0 ? int.MaxValue : 0;
            iCompVal = iTarget1 - iTarget2;
            if ( iCompVal != 0 ) { return iCompVal; }

            // ｵｰﾌﾟﾝ
            iCompVal = x.OPENFLG - y.OPENFLG;
            if ( iCompVal != 0 ) { return iCompVal; }

            // 記録
            iCompVal = CompareKirokuDesc( x, y );
            if ( iCompVal != 0 ) { return iCompVal; }

            // The lane tiebreak follows the chosen order: lanes descending in low-to-high mode and
            // ascending otherwise. This keeps the positional assignment in btnSensyutu_Click
            // consistent with that direction.
            if ( this.rdbKaiKaraJyoi.Checked )
            {
                return y.LANE - x.LANE;
            }
            else
            {
                return x.LANE - y.LANE;
            }
        }

        /// <summary>比較デリゲートメソッド</summary>
        private int CompareKirokuDesc( ClientUtilities::SharedDataSchema.CM02300DataUnit x
            , ClientUtilities::SharedDataSchema.CM02300DataUnit y )
        {
            // 記録
            int iX = x.KIROKU == CS_FOUL ? 0 : Convert.ToInt32( Math.Truncate( x.KIROKU * 1000 ) );
            // Records are scaled by 1000 and truncated, so only three decimal places count: 7.25
            // and 7.2504 both become 7250. A foul is taken as 0, and returning y minus x puts the
            // larger record first.
            int iY = y.KIROKU == CS_FOUL ? 0 : Convert.ToInt32( Math.Truncate( y.KIROKU * 1000 ) );
            return iY - iX;
        }

        /// <summary>比較デリゲートメソッド</summary>
        private int CompareJyuni( ClientUtilities::SharedDataSchema.CM02300DataUnit x
            , ClientUtilities::SharedDataSchema.CM02300DataUnit y )
        {
            // 順位
            int iXJyuni = x.JYUNI;
            int iYJyuni = y.JYUNI;

            // Only rank 0 is pushed to the end. Negative ranks keep their value and would sort
            // ahead of rank 1.
            if ( iXJyuni == 0 ) { iXJyuni = int.MaxValue; }
            if ( iYJyuni == 0 ) { iYJyuni = int.MaxValue; }

            // Example: ranks 0 and 3 give int.MaxValue - 3, a positive value, so the unranked
            // athlete goes after rank 3.
            return iXJyuni - iYJyuni;
        }
        #endregion

        #region リソースの破棄

        /// <summary>リソースの後始末を行います。</summary>
        protected override void Dispose( bool disposing )
        {
            // components is disposed only when it was created. base.Dispose then releases the form
            // together with its child controls.
            if ( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion

        #region コントロール定義

        private Label lblCommnt05;
        /// <summary>
        /// OnLoad builds its text and then compares it with 7試技 to switch to the seventh-attempt
        /// layout.
        /// </summary>
        private Label lblCommnt04;
        private Label lblCommnt09;
        private RadioButton rdbJyoiKaraKai;
        /// <summary>
        /// Read by the selection handlers and by CompareJyuniAsc. It is checked by default and set
        /// back to checked on close.
        /// </summary>
        private RadioButton rdbKaiKaraJyoi;
        private Label lblCommnt07;
        /// <summary>
        /// Its range is 1 to 10 with a default of 8, set in InitializeComponent and restored to 8
        /// on close.
        /// </summary>
        private NumericUpDown numUpDwnSensyutuNinzu;
        private Label lblCommnt08;
        private Panel pnlSensyutuSettei;
        private Button btnSensyutu;
        /// <summary>
        /// Read-only, with single full-row selection. Its hidden column 0 holds the athlete number
        /// that every button handler uses for lookup.
        /// </summary>
        private DataGridView dgvMain;
        private Button btnAdd;
        private Button btnRelief;
        private Button btnDelete;
        /// <summary>
        /// Its DialogResult is Cancel, so it closes the dialog without a handler, and OnClosed then
        /// clears the marks.
        /// </summary>
        private Button btnCancel;
        /// <summary>
        /// Its own DialogResult is None. btnOk_Click sets the form's result to OK only after the
        /// checks pass.
        /// </summary>
        private Button btnOk;
        private Label lblCommnt01;
        private Label lblCommnt02;
        private Button btnSensyutuKaijo;
        /// <summary>
        /// Holds the grid, the selection settings, Add, Rescue, Delete, OK and Cancel, so disabling
        /// it blocks all of them at once.
        /// </summary>
        private Panel pnlSensyutu;
        private Label lblCommnt03;
        private Label lblCommnt06;
        private DataGridViewTextBoxColumn colKyogisyano;
        private DataGridViewTextBoxColumn colSigi;
        private DataGridViewTextBoxColumn colJyuni;
        private DataGridViewTextBoxColumn ZENKAISHIGI;
        private DataGridViewTextBoxColumn colNumber;
        private DataGridViewTextBoxColumn colKyogisyamei;
        private DataGridViewTextBoxColumn colSyozoku;
        private DataGridViewTextBoxColumn colKiroku;
        private DataGridViewTextBoxColumn colBiko;
        /// <summary>
        /// A hidden column that receives the zero-padded display order from DispMain.
        /// </summary>
        private DataGridViewTextBoxColumn HYOUJIJI_SHIGI;
        /// <summary>
        /// It sits outside pnlSensyutu and closes the dialog with Cancel, giving a way out while
        /// selection is blocked.
        /// </summary>
        private Button btnCancel2;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// コード エディタでこのメソッドの内容を変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblCommnt05 = new System.Windows.Forms.Label();
            this.lblCommnt04 = new System.Windows.Forms.Label();
            this.lblCommnt09 = new System.Windows.Forms.Label();
            this.rdbJyoiKaraKai = new System.Windows.Forms.RadioButton();
            this.rdbKaiKaraJyoi = new System.Windows.Forms.RadioButton();
            this.lblCommnt07 = new System.Windows.Forms.Label();
            this.numUpDwnSensyutuNinzu = new System.Windows.Forms.NumericUpDown();
            this.lblCommnt08 = new System.Windows.Forms.Label();
            this.pnlSensyutuSettei = new System.Windows.Forms.Panel();
            this.btnSensyutu = new System.Windows.Forms.Button();
            this.dgvMain = new System.Windows.Forms.DataGridView();
            this.colKyogisyano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSigi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colJyuni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZENKAISHIGI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKyogisyamei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSyozoku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKiroku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBiko = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HYOUJIJI_SHIGI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnRelief = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblCommnt01 = new System.Windows.Forms.Label();
            this.lblCommnt02 = new System.Windows.Forms.Label();
            this.btnSensyutuKaijo = new System.Windows.Forms.Button();
            this.pnlSensyutu = new System.Windows.Forms.Panel();
            this.lblCommnt03 = new System.Windows.Forms.Label();
            this.lblCommnt06 = new System.Windows.Forms.Label();
            this.btnCancel2 = new System.Windows.Forms.Button();
            this.numUpDwnSensyutuNinzu.BeginInit();
            this.pnlSensyutuSettei.SuspendLayout();
            ( ( System.ComponentModel.ISupportInitialize )( this.dgvMain ) ).BeginInit();
            this.pnlSensyutu.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCommnt05
            // 
            this.lblCommnt05.AutoSize = true;
            this.lblCommnt05.Font = new System.Drawing.Font( "MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
            this.lblCommnt05.Location = new System.Drawing.Point( 69, 63 );
            this.lblCommnt05.Name = "lblCommnt05";
            this.lblCommnt05.Size = new System.Drawing.Size( 191, 16 );
            this.lblCommnt05.TabIndex = 6;
            this.lblCommnt05.Text = "へ進む競技者を選出します。";
            // 
            // lblCommnt04
            // 
            this.lblCommnt04.AutoSize = true;
            this.lblCommnt04.Font = new System.Drawing.Font( "MS UI Gothic", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
            this.lblCommnt04.Location = new System.Drawing.Point( 9, 61 );
            this.lblCommnt04.Name = "lblCommnt04";
            this.lblCommnt04.Size = new System.Drawing.Size( 62, 19 );
            this.lblCommnt04.TabIndex = 5;
            this.lblCommnt04.Text = "N試技";
            // 
            // lblCommnt09
            // 
            this.lblCommnt09.AutoSize = true;
            this.lblCommnt09.Font = new System.Drawing.Font( "MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
            this.lblCommnt09.Location = new System.Drawing.Point( 264, 11 );
            this.lblCommnt09.Name = "lblCommnt09";
            this.lblCommnt09.Size = new System.Drawing.Size( 90, 16 );
            this.lblCommnt09.TabIndex = 2;
            this.lblCommnt09.Text = "オーダー設定";
            // 
            // rdbJyoiKaraKai
            // 
            this.rdbJyoiKaraKai.AutoSize = true;
            this.rdbJyoiKaraKai.Font = new System.Drawing.Font( "MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
            this.rdbJyoiKaraKai.Location = new System.Drawing.Point( 370, 35 );
            this.rdbJyoiKaraKai.Name = "rdbJyoiKaraKai";
            this.rdbJyoiKaraKai.Size = new System.Drawing.Size( 127, 20 );
            this.rdbJyoiKaraKai.TabIndex = 3;
            this.rdbJyoiKaraKai.Text = "上位から下位へ";
            this.rdbJyoiKaraKai.UseVisualStyleBackColor = true;
            // 
            // rdbKaiKaraJyoi
            // 
            this.rdbKaiKaraJyoi.AutoSize = true;
            this.rdbKaiKaraJyoi.Checked = true;
            this.rdbKaiKaraJyoi.Font = new System.Drawing.Font( "MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
            this.rdbKaiKaraJyoi.Location = new System.Drawing.Point( 370, 9 );
            this.rdbKaiKaraJyoi.Name = "rdbKaiKaraJyoi";
            this.rdbKaiKaraJyoi.Size = new System.Drawing.Size( 127, 20 );
            this.rdbKaiKaraJyoi.TabIndex = 4;
            this.rdbKaiKaraJyoi.TabStop = true;
            this.rdbKaiKaraJyoi.Text = "下位から上位へ";
            this.rdbKaiKaraJyoi.UseVisualStyleBackColor = true;
            // 
            // lblCommnt07
            // 
            this.lblCommnt07.AutoSize = true;
            this.lblCommnt07.Font = new System.Drawing.Font( "MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
            this.lblCommnt07.Location = new System.Drawing.Point( 9, 11 );
            this.lblCommnt07.Name = "lblCommnt07";
            this.lblCommnt07.Size = new System.Drawing.Size( 115, 16 );
            this.lblCommnt07.TabIndex = 5;
            this.lblCommnt07.Text = "選出人数　上位";
            // 
            // numUpDwnSensyutuNinzu
            // 
            this.numUpDwnSensyutuNinzu.Font = new System.Drawing.Font( "MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
            this.numUpDwnSensyutuNinzu.Location = new System.Drawing.Point( 127, 8 );
            this.numUpDwnSensyutuNinzu.Maximum = new decimal( new int[] {
            10,
            0,
            0,
            0} );
            this.numUpDwnSensyutuNinzu.Minimum = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this.numUpDwnSensyutuNinzu.Name = "numUpDwnSensyutuNinzu";
            this.numUpDwnSensyutuNinzu.Size = new System.Drawing.Size( 49, 23 );
            this.numUpDwnSensyutuNinzu.TabIndex = 6;
            this.numUpDwnSensyutuNinzu.Value = new decimal( new int[] {
            8,
            0,
            0,
            0} );
            // 
            // lblCommnt08
            // 
            this.lblCommnt08.AutoSize = true;
            this.lblCommnt08.Font = new System.Drawing.Font( "MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
            this.lblCommnt08.Location = new System.Drawing.Point( 182, 10 );
            this.lblCommnt08.Name = "lblCommnt08";
            this.lblCommnt08.Size = new System.Drawing.Size( 24, 16 );
            this.lblCommnt08.TabIndex = 7;
            this.lblCommnt08.Text = "人";
            // 
            // pnlSensyutuSettei
            // 
            this.pnlSensyutuSettei.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSensyutuSettei.Controls.Add( this.btnSensyutu );
            this.pnlSensyutuSettei.Controls.Add( this.lblCommnt09 );
            this.pnlSensyutuSettei.Controls.Add( this.lblCommnt08 );
            this.pnlSensyutuSettei.Controls.Add( this.rdbJyoiKaraKai );
            this.pnlSensyutuSettei.Controls.Add( this.numUpDwnSensyutuNinzu );
            this.pnlSensyutuSettei.Controls.Add( this.rdbKaiKaraJyoi );
            this.pnlSensyutuSettei.Controls.Add( this.lblCommnt07 );
            this.pnlSensyutuSettei.Location = new System.Drawing.Point( 6, 8 );
            this.pnlSensyutuSettei.Name = "pnlSensyutuSettei";
            this.pnlSensyutuSettei.Size = new System.Drawing.Size( 776, 68 );
            this.pnlSensyutuSettei.TabIndex = 8;
            // 
            // btnSensyutu
            // 
            this.btnSensyutu.Font = new System.Drawing.Font( "MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
            this.btnSensyutu.Location = new System.Drawing.Point( 648, 10 );
            this.btnSensyutu.Name = "btnSensyutu";
            this.btnSensyutu.Size = new System.Drawing.Size( 119, 44 );
            this.btnSensyutu.TabIndex = 8;
            this.btnSensyutu.Text = "選　出";
            this.btnSensyutu.UseVisualStyleBackColor = true;
            this.btnSensyutu.Click += new System.EventHandler( this.btnSensyutu_Click );
            // 
            // dgvMain
            // 
            this.dgvMain.AllowUserToAddRows = false;
            this.dgvMain.AllowUserToDeleteRows = false;
            this.dgvMain.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.dgvMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMain.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvMain.ColumnHeadersHeight = 41;
            this.dgvMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvMain.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.colKyogisyano,
            this.colSigi,
            this.colJyuni,
            this.ZENKAISHIGI,
            this.colNumber,
            this.colKyogisyamei,
            this.colSyozoku,
            this.colKiroku,
            this.colBiko,
            this.HYOUJIJI_SHIGI} );
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font( "MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMain.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMain.Location = new System.Drawing.Point( 6, 82 );
            this.dgvMain.MultiSelect = false;
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.ReadOnly = true;
            this.dgvMain.RowHeadersVisible = false;
            this.dgvMain.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font( "MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
            this.dgvMain.RowTemplate.Height = 41;
            this.dgvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMain.Size = new System.Drawing.Size( 776, 479 );
            this.dgvMain.TabIndex = 9;
            this.dgvMain.TabStop = false;
            this.dgvMain.SelectionChanged += new System.EventHandler( this.dgvMain_SelectionChanged );
            // 
            // colKyogisyano
            // 
            this.colKyogisyano.HeaderText = "競技者No";
            this.colKyogisyano.Name = "colKyogisyano";
            this.colKyogisyano.ReadOnly = true;
            this.colKyogisyano.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colKyogisyano.Visible = false;
            // 
            // colSigi
            // 
            this.colSigi.HeaderText = "試技";
            this.colSigi.Name = "colSigi";
            this.colSigi.ReadOnly = true;
            this.colSigi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSigi.Width = 63;
            // 
            // colJyuni
            // 
            this.colJyuni.HeaderText = "順位";
            this.colJyuni.Name = "colJyuni";
            this.colJyuni.ReadOnly = true;
            this.colJyuni.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colJyuni.Width = 60;
            // 
            // ZENKAISHIGI
            // 
            this.ZENKAISHIGI.HeaderText = "前回試技";
            this.ZENKAISHIGI.Name = "ZENKAISHIGI";
            this.ZENKAISHIGI.ReadOnly = true;
            // 
            // colNumber
            // 
            this.colNumber.HeaderText = "ﾅﾝﾊﾞｰ";
            this.colNumber.Name = "colNumber";
            this.colNumber.ReadOnly = true;
            this.colNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colNumber.Width = 80;
            // 
            // colKyogisyamei
            // 
            this.colKyogisyamei.HeaderText = "ｶﾅ\n競技者名";
            this.colKyogisyamei.Name = "colKyogisyamei";
            this.colKyogisyamei.ReadOnly = true;
            this.colKyogisyamei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colKyogisyamei.Width = 130;
            // 
            // colSyozoku
            // 
            this.colSyozoku.HeaderText = "所属\n所属地";
            this.colSyozoku.Name = "colSyozoku";
            this.colSyozoku.ReadOnly = true;
            this.colSyozoku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSyozoku.Width = 130;
            // 
            // colKiroku
            // 
            this.colKiroku.HeaderText = "記録";
            this.colKiroku.Name = "colKiroku";
            this.colKiroku.ReadOnly = true;
            this.colKiroku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colBiko
            // 
            this.colBiko.HeaderText = "備考";
            this.colBiko.Name = "colBiko";
            this.colBiko.ReadOnly = true;
            this.colBiko.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // HYOUJIJI_SHIGI
            // 
            this.HYOUJIJI_SHIGI.HeaderText = "表示時試技";
            this.HYOUJIJI_SHIGI.Name = "HYOUJIJI_SHIGI";
            this.HYOUJIJI_SHIGI.ReadOnly = true;
            this.HYOUJIJI_SHIGI.Visible = false;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point( 7, 567 );
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size( 80, 25 );
            this.btnAdd.TabIndex = 12;
            this.btnAdd.TabStop = false;
            this.btnAdd.Text = "追加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler( this.btnAdd_Click );
            // 
            // btnRelief
            // 
            this.btnRelief.Location = new System.Drawing.Point( 93, 567 );
            this.btnRelief.Name = "btnRelief";
            this.btnRelief.Size = new System.Drawing.Size( 80, 25 );
            this.btnRelief.TabIndex = 11;
            this.btnRelief.TabStop = false;
            this.btnRelief.Text = "救済";
            this.btnRelief.UseVisualStyleBackColor = true;
            this.btnRelief.Click += new System.EventHandler( this.btnRelief_Click );
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point( 179, 567 );
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size( 80, 25 );
            this.btnDelete.TabIndex = 10;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = "削除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler( this.btnDelete_Click );
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point( 693, 567 );
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size( 80, 25 );
            this.btnCancel.TabIndex = 14;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            // OK is set by btnOk_Click once the checks pass (Mono closes before the handler can reset it)
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOk.Location = new System.Drawing.Point( 605, 567 );
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size( 80, 25 );
            this.btnOk.TabIndex = 13;
            this.btnOk.TabStop = false;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler( this.btnOk_Click );
            // 
            // lblCommnt01
            // 
            this.lblCommnt01.AutoSize = true;
            this.lblCommnt01.Font = new System.Drawing.Font( "MS UI Gothic", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
            this.lblCommnt01.Location = new System.Drawing.Point( 9, 17 );
            this.lblCommnt01.Name = "lblCommnt01";
            this.lblCommnt01.Size = new System.Drawing.Size( 62, 19 );
            this.lblCommnt01.TabIndex = 3;
            this.lblCommnt01.Text = "N試技";
            // 
            // lblCommnt02
            // 
            this.lblCommnt02.AutoSize = true;
            this.lblCommnt02.Font = new System.Drawing.Font( "MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
            this.lblCommnt02.Location = new System.Drawing.Point( 69, 19 );
            this.lblCommnt02.Name = "lblCommnt02";
            this.lblCommnt02.Size = new System.Drawing.Size( 127, 16 );
            this.lblCommnt02.TabIndex = 4;
            this.lblCommnt02.Text = "選出設定を解除。";
            // 
            // btnSensyutuKaijo
            // 
            this.btnSensyutuKaijo.Font = new System.Drawing.Font( "MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
            this.btnSensyutuKaijo.Location = new System.Drawing.Point( 199, 9 );
            this.btnSensyutuKaijo.Name = "btnSensyutuKaijo";
            this.btnSensyutuKaijo.Size = new System.Drawing.Size( 96, 37 );
            this.btnSensyutuKaijo.TabIndex = 7;
            this.btnSensyutuKaijo.Text = "解　除";
            this.btnSensyutuKaijo.UseVisualStyleBackColor = true;
            this.btnSensyutuKaijo.Click += new System.EventHandler( this.btnSensyutuKaijo_Click );
            // 
            // pnlSensyutu
            // 
            this.pnlSensyutu.Controls.Add( this.dgvMain );
            this.pnlSensyutu.Controls.Add( this.pnlSensyutuSettei );
            this.pnlSensyutu.Controls.Add( this.btnDelete );
            this.pnlSensyutu.Controls.Add( this.btnRelief );
            this.pnlSensyutu.Controls.Add( this.btnAdd );
            this.pnlSensyutu.Controls.Add( this.btnOk );
            this.pnlSensyutu.Controls.Add( this.btnCancel );
            this.pnlSensyutu.Location = new System.Drawing.Point( 4, 82 );
            this.pnlSensyutu.Name = "pnlSensyutu";
            this.pnlSensyutu.Size = new System.Drawing.Size( 788, 597 );
            this.pnlSensyutu.TabIndex = 19;
            // 
            // lblCommnt03
            // 
            this.lblCommnt03.AutoSize = true;
            this.lblCommnt03.Font = new System.Drawing.Font( "MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
            this.lblCommnt03.Location = new System.Drawing.Point( 310, 20 );
            this.lblCommnt03.Name = "lblCommnt03";
            this.lblCommnt03.Size = new System.Drawing.Size( 391, 16 );
            this.lblCommnt03.TabIndex = 8;
            this.lblCommnt03.Text = "前回選出の {0}試技 に記録情報があるため解除できません。";
            this.lblCommnt03.Visible = false;
            // 
            // lblCommnt06
            // 
            this.lblCommnt06.AutoSize = true;
            this.lblCommnt06.Font = new System.Drawing.Font( "MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
            this.lblCommnt06.Location = new System.Drawing.Point( 310, 61 );
            this.lblCommnt06.Name = "lblCommnt06";
            this.lblCommnt06.Size = new System.Drawing.Size( 454, 16 );
            this.lblCommnt06.TabIndex = 20;
            this.lblCommnt06.Text = "前回の選出者 全員に記録情報がないため、次への選出ができません。";
            // 
            // btnCancel2
            // 
            this.btnCancel2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel2.Location = new System.Drawing.Point( 712, 12 );
            this.btnCancel2.Name = "btnCancel2";
            this.btnCancel2.Size = new System.Drawing.Size( 80, 30 );
            this.btnCancel2.TabIndex = 21;
            this.btnCancel2.TabStop = false;
            this.btnCancel2.Text = "Cancel";
            this.btnCancel2.UseVisualStyleBackColor = true;
            // 
            // CM02811
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size( 798, 685 );
            this.Controls.Add(this.btnCancel2);
            this.Controls.Add( this.lblCommnt06 );
            this.Controls.Add( this.lblCommnt03 );
            this.Controls.Add( this.btnSensyutuKaijo );
            this.Controls.Add( this.lblCommnt01 );
            this.Controls.Add( this.lblCommnt02 );
            this.Controls.Add( this.lblCommnt04 );
            this.Controls.Add( this.lblCommnt05 );
            this.Controls.Add( this.pnlSensyutu );
            this.Font = new System.Drawing.Font( "MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding( 4 );
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CM02811";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " ";
            this.numUpDwnSensyutuNinzu.EndInit();
            this.pnlSensyutuSettei.ResumeLayout( false );
            this.pnlSensyutuSettei.PerformLayout();
            ( ( System.ComponentModel.ISupportInitialize )( this.dgvMain ) ).EndInit();
            this.pnlSensyutu.ResumeLayout( false );
            this.ResumeLayout( false );
            this.PerformLayout();

        }
        #endregion

    }
}
