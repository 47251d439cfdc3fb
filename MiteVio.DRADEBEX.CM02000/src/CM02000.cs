/*
 * Lets the user review and change the advancing mark (PLUS) of every entry in one round's result
 * list, then ranks the entries and stores ranks and marks. On activation OnPageChanged takes the
 * shared CM01700AndCM02000Data, loads comment codes and the advancing-type list, and sorts the
 * list. It then assigns marks by record within the TYAKUDORI × KUMISU + PLUS limit, or through
 * GetRankedByRecord_new when IsField is true, and draws the grid through DispPlus. The add, delete
 * and other-reason handlers change one entry's PLUS and call DispPlus, which rebuilds the grid and
 * the per-type counters from m_Data.LIST and m_AdvancingCommentList. OnClickButtonFixation
 * reranks, updates every entry in one transaction, prints, and hands the marked entries back
 * through the CM01700 shared data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CM02000
{
    //**************************************************************************
    /// <summary>
    ///  i¸oŇҸҹ°ѕмљ°ќ±нќ
    /// </summary>
    /// <remarks>
    ///  i¸oŇҸҹ°ѕмљ°ќ±нќ«·ѕ°є
    /// </remarks>
    //**************************************************************************

    [PageDefinition(PageType.ResourceLink, "CM02000")]
    [PageLinkage("CM01900")]
    public partial class CM02000 : Form, IPage, IHostFunctionClient
    {
        /// <summary>
        /// Created once per form instance and handed to the host through the HostFunctions
        /// property; nothing in this class replaces it.
        /// </summary>
        private PageHostFunctionHolder hostFunctions = new PageHostFunctionHolder();

        #region member for page linkage

        /// <summary>
        /// Grid column indexes used to read values back from the selected row. They must follow the
        /// column order given to Columns.AddRange: colPlusKumi is index 5, colPlusKumiMei 6 and
        /// colPlusLane 7. Reordering the columns would make the add, delete and other-reason
        /// handlers look up the wrong entry, because they find it by the KUMI and LANE values
        /// parsed from these cells.
        /// </summary>
        private const int CS_COLUMN_NAME_INDEX_KUMINO = 5;

        /// <summary>
        /// DispPlus shows either this column or column 5, depending on IsKumiMeiON; column 5 keeps
        /// its KUMI value even while hidden, so the handlers can still read it.
        /// </summary>
        private const int CS_COLUMN_NAME_INDEX_KUMIMEI = 6;

        /// <summary>
        /// The cell text is parsed with Convert.ToInt32, so it must stay the plain LANE number that
        /// DispPlus writes with LANE.ToString().
        /// </summary>
        private const int CS_COLUMN_NAME_INDEX_LANE = 7;

        #endregion

        #region menber variables

        /// <summary>
        /// Comment number, as a string, that SetCommentCode finds by matching m_CommentStr3 against
        /// COMMENTRYAKU; SetCommentForKiroku compares it with each token of an entry's
        /// comma-separated COMMENT.
        /// </summary>
        private string mCommentDnfCode = string.Empty;
        /// <summary>
        /// Comment text from the "DontFinish" settings section, read when the form is constructed;
        /// it serves both as the lookup key in SetCommentCode and as the text SetCommentForKiroku
        /// returns when mCommentDnfCode is found.
        /// </summary>
        private string m_CommentStr3 = PrimaryGears.MissionSettings["DontFinish"]["Comment"].Value;
        /// <summary>
        /// Filled by SetCommentCode from the row whose COMMENTRYAKU equals m_CommentStr4; checked
        /// second in SetCommentForKiroku.
        /// </summary>
        private string m_CommentDqCode = string.Empty;
        /// <summary>
        /// Text from the "Disqualification" settings section; it is both the lookup key in
        /// SetCommentCode and the display text for a match on m_CommentDqCode.
        /// </summary>
        private string m_CommentStr4 = PrimaryGears.MissionSettings["Disqualification"]["Comment"].Value;
        /// <summary>
        /// Filled by SetCommentCode from the row whose COMMENTRYAKU equals m_CommentStr5. Besides
        /// display, several comparers sort entries whose COMMENT contains this code ahead of the
        /// rest.
        /// </summary>
        private string m_CommentNmCode = string.Empty;
        /// <summary>
        /// Text from the "Field" settings section; the lookup key for m_CommentNmCode and the text
        /// shown when that code appears in an entry's COMMENT.
        /// </summary>
        private string m_CommentStr5 = PrimaryGears.MissionSettings["Field"]["Comment"].Value;
        /// <summary>
        /// The initializer runs the SEL060a query when the form is built; SetCommentCode runs it
        /// again on every activation and replaces this result before the codes are read from it.
        /// </summary>
        private SQL_SEL060a m_DataSEL060a = ResultRegistration.ExecuteSQL_SEL060a();
        /// <summary>
        /// Advancing types in the order the SEL0125 query returns them. Entries 0 and 1 feed the
        /// two main counters in SetAdvancingCount; entries from index 2 on line up with the
        /// comboBoxAdvancingType items and the two label arrays. The order of the query result
        /// therefore decides which label and which combo item belongs to which type.
        /// </summary>
        private List<ADVANCING_COMMENT_INFO> m_AdvancingCommentList = new List<ADVANCING_COMMENT_INFO>();

        /// <summary>
        ///  УЪЬЇ∞рёБЁ
        /// </summary>
        private class ADVANCING_COMMENT_INFO
        {
            /// <summary>
            /// УЪЬЇ°ќ°»
            /// </summary>
            public int COMMENT_NO { get; set; }

            /// <summary>
            ///  УЪЬЇійґ®ёё
            /// </summary>
            public string COMMENT_RYAKU { get; set; }

            /// <summary>
            ///  УЪЬЇ“ЎЋ°
            /// </summary>
            public string COMMENT_IMI { get; set; }

            /// <summary>
            ///  нћї±єё
            /// </summary>
            public int CHECK_COUNT { get; set; }
        }            
        /// <summary>
        /// Eighteen label slots that SetLabelAdvancingCountInit fills with lblAdvancing03 to
        /// lblAdvancing20. Slot k shows the name of list entry k + 2, so only list indexes 2
        /// through 19 can get a label.
        /// </summary>
        private Label[] m_lblAdvancings = new Label[18];
        /// <summary>
        /// Count labels paired slot for slot with m_lblAdvancings; SetAdvancingCount writes the
        /// CHECK_COUNT of list entry k + 2 into slot k.
        /// </summary>
        private Label[] m_lblViewAdvancings = new Label[18];
        /// <summary>
        /// RelativePageId of the event that activated this page. While it is set, OnPageChanged
        /// ignores events from any other relative page; Deactivated clears it again.
        /// </summary>
        private string relativePageId = string.Empty;
        /// <summary>
        /// Round data taken from the "DATA" shared value on activation. LIST is sorted and its
        /// entries' PLUS and RANKING are edited in place through this reference, and Deactivated
        /// resets fields on the same object.
        /// </summary>
        private CM01700AndCM02000Data m_Data = null;
        /// <summary>
        /// Competition number read from CompetitionBundler.Current on activation; passed to every
        /// query, report and ranking call as TAIKAINO.
        /// </summary>
        private int m_TaikaiNo = 0;
        /// <summary>
        /// Set by OnSelectedIndexChangedComboBoxKiroku from the measurement-division codes and
        /// reset on Deactivated; DispPlus reads the combo's SelectedIndex directly instead.
        /// </summary>
        private int m_KirokuFlag = 0;
        /// <summary>
        /// True when the admin authority setting equals "1"; it decides whether btnPrintScreen is
        /// shown.
        /// </summary>
        private bool m_IsMaintenance = false;
        /// <summary>
        /// Path of the screenshot file, set by btnPrintScreen_Click and read back by pd_PrintPage
        /// while printing.
        /// </summary>
        private string m_PrintScreenFilePath = string.Empty;
        /// <summary>
        /// Set to true by dataGridView_Scroll whenever the grid scrolls.
        /// </summary>
        private bool m_blnScrollFlg = false;
        #endregion

        #region constructor

        //------------------------------------------------------------------------
        /// <summary>
        ///  ЗиЧ∞јЇЁЌё»љє—Ёо°ј
        /// </summary>
        /// <remarks>
        ///  i¸oŇ“≈ёЁё√ѕ¶°є
        ///  јЇЁЌё»љё тя∆іООђЅоЅј—Ё–Б„ы√ґ…іО„Ё÷с≈‘✦‘
        /// </remarks>
        //------------------------------------------------------------------------
        public CM02000()
        {
            // The designer code must run first so comboBoxKiroku and the buttons exist before
            // items are added and buttons are disabled.
            this.InitializeComponent();
            // 1/10є / 1/100є / 1/1000є
            this.comboBoxKiroku.Items.Add("1/10");
            // The three items become SelectedIndex 0, 1 and 2. DispPlus passes SelectedIndex + 1
            // as the format flag, the combo handler maps 0 and 1 to measurement codes, and the
            // GetDataSetFor methods map them to 1, 2 and 5, so the item order must not change.
            this.comboBoxKiroku.Items.Add("1/100");
            this.comboBoxKiroku.Items.Add("1/1000");

            // When Excel is reported present, the template path and print settings are loaded once
            // for the report classes. Otherwise both Excel buttons are disabled, so the four
            // report methods cannot be reached from those buttons; ExcutePrintWatch still calls
            // the marked-only report after fixation.
            if (PrimaryGears.MSExcelExists)
            {
                // јіŌЁпЕќ∆јŁп
                UtilityEfml.Utility.PrivateProFile.ReadTempletePath = PrimaryGears.TemplatesPath;

                // їЎў≤їПпЕѓќ∆јŁп
                UtilityEfml.Utility.PrivateProFile.ReadProFile(PrimaryGears.PrintSettingsPath);
            }
            else
            {
                this.buttonPrint.Enabled = false;
                this.buttonExcel.Enabled = false;
            }

            // ЋЇтјЉґ®ёё­‹јёё
            this.labelRankedByOrder.Text = GenericCodeMap.GroupOf("AdvancingType")["RankedByOrder"].Title;
            // Both fixed labels take their titles from the AdvancingType code map entries,
            // replacing the text set in the designer.
            this.labelRankedByRecord.Text = GenericCodeMap.GroupOf("AdvancingType")["RankedByRecord"].Title;
        }
        #endregion

        #region IPage members

        /// <summary>
        /// Fixed id that matches the PageDefinition attribute; the host uses it to identify this
        /// page.
        /// </summary>
        public string PageId
        {
            get { return "CM02000"; }
        }

        public string PageName
        {
            get { return "進出者編集"; }
        }

        /// <summary>
        /// The form itself is the page's control.
        /// </summary>
        public Control Control
        {
            get { return this; }
        }

        public PageHostFunctionHolder HostFunctions
        {
            get { return this.hostFunctions; }
        }

        //------------------------------------------------------------------------
        /// <summary>
        /// Handles the page being opened or closed by the host.
        /// </summary>
        public void OnPageChanged(PageChangedEventArgs e)
        {
            // Any exception during activation or deactivation is only logged; the page keeps
            // whatever partial state it had reached.
            try
            {
                // Once one relative page has activated this page, events carrying a different
                // RelativePageId are ignored. With relativePageId empty, an event from any page is
                // accepted.
                if (!string.IsNullOrEmpty(this.relativePageId) && !e.RelativePageId.Equals(this.relativePageId))
                {
                    return;
                }

                if (e.OccurredEvent == PageHostEvent.Activated)
                {
                    this.relativePageId = e.RelativePageId;

                    Competition competition = CompetitionBundler.Current;
                    // An invalid competition shows an error and returns to the previous page
                    // before any round data is read.
                    if (!competition.IsValid)
                    {
                        PrimaryGears.ShowError("CM02000_MSG00", "選択された競技会情報が不正です");
                        PrimaryGears.BackToPrevious();
                        return;
                    }
                    this.m_TaikaiNo = competition.Number;

                    // The admin authority is compared as the string "1"; every other value hides
                    // the screen-print button.
                    this.m_IsMaintenance = PrimaryGears.MainSettings["Authority"]["admin"].Value.Equals("1");
                    if (this.m_IsMaintenance)
                    {
                        this.btnPrintScreen.Visible = true;
                    }
                    else
                    {
                        this.btnPrintScreen.Visible = false;
                    }

                    // The host hands the round data over under the "DATA" key. The following lines
                    // read KYOGIMEI, ROUNDMEI and LIST directly from it, so the value must be a
                    // CM01700AndCM02000Data with a non-null LIST.
                    this.m_Data = e.SharedData.Volatilly["DATA"] as CM01700AndCM02000Data;
                    this.lblKyogiMei.Text = this.m_Data.KYOGIMEI;
                    this.lblRoundMei.Text = this.m_Data.ROUNDMEI;

                    // The order matters: SetCommentCode fills m_CommentNmCode before the comparers
                    // below read it, and SetAdvancingComboBox fills m_AdvancingCommentList before
                    // SetLabelAdvancingCountInit maps its entries onto the labels.
                    SetCommentCode();
                    SetAdvancingComboBox();
                    SetLabelAdvancingCountInit();

                    // When IsTrack is true the list is sorted by CompareRankingJyuni, with lower
                    // records first; otherwise it is sorted by CompareRankingKirokuDesc, with
                    // higher records first. The mark loops below depend on this order, because
                    // they walk the list from best to worst.
                    if (CommonFunctions.IsTrack(m_Data.SYUMOKUKUBUN))
                    {
                        this.m_Data.LIST.Sort(CompareRankingJyuni);
                    }
                    else
                    {
                        this.m_Data.LIST.Sort(CompareRankingKirokuDesc);
                    }

                    // The three codes are looked up once here and reused by the loops below
                    // instead of querying the code map per entry.
                    int rankedByOrderCode = GenericCodeMap.GroupOf("AdvancingType").GetValue("RankedByOrder").Code;
                    int rankedByRecordCode = GenericCodeMap.GroupOf("AdvancingType").GetValue("RankedByRecord").Code;
                    int presenceCode = GenericCodeMap.GroupOf("Attendance").GetValue("Presence").Code;

                    // Every mark other than the RankedByOrder code is cleared. Marks by record and
                    // marks for other reasons are therefore rebuilt from scratch on each
                    // activation, and only order-based marks survive.
                    for (int i = 0; i < this.m_Data.LIST.Count; i++)
                    {
                        if (this.m_Data.LIST[i].PLUS != rankedByOrderCode)
                        {
                            this.m_Data.LIST[i].PLUS = 0;
                        }
                    }

                    // The headers are reset to their individual-event text before the relay check,
                    // so a change made on an earlier activation does not carry over.
                    this.dataGridView.Columns["colPlusKana"].HeaderText = "ｶﾅ\n競技者名";
                    this.dataGridView.Columns["colPlusNumber"].HeaderText = "ﾅﾝﾊﾞｰ";
                    if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code)
                    {
                        this.dataGridView.Columns["colPlusKana"].HeaderText = "ｶﾅ\nﾁｰﾑ名";
                        this.dataGridView.Columns["colPlusNumber"].HeaderText = "ﾁｰﾑNo";
                    }

                    // The lane column header is reset the same way; when IsField is true it shows
                    // "試技" instead.
                    this.dataGridView.Columns["colPlusLane"].HeaderText = "ﾚｰﾝ";
                    if (CommonFunctions.IsField(m_Data.SYUMOKUKUBUN))
                    {
                        this.dataGridView.Columns["colPlusLane"].HeaderText = "試技";
                    }

                    // Record of the entry that used up the last free slot; entries further down
                    // with the same record are also marked by record.
                    decimal lastRecord = 0;
                    if (CommonFunctions.IsTrack(m_Data.SYUMOKUKUBUN))
                    {
                        // assign advancing by record to the fastest remaining competitors
                        int restPlus = this.m_Data.PLUS;
                        // Walks the sorted list once. Only present entries whose OPENFLG is 0 or
                        // int.MinValue take part; both values count as not open throughout this
                        // class.
                        for (int i = 0; i < this.m_Data.LIST.Count; i++)
                        {
                            CM01700DataUnitEX kirokuInf = this.m_Data.LIST[i];
                            if (kirokuInf.SYUKKETU != presenceCode)
                            {
                                continue;
                            }
                            if ((kirokuInf.OPENFLG != 0) && (kirokuInf.OPENFLG != int.MinValue))
                            {
                                continue;
                            }

                            // While free slots remain, each unmarked entry gets the RankedByRecord
                            // code and uses up one slot. When the last slot is taken, that entry's
                            // record, with negative values clamped to 0, becomes lastRecord.
                            if ((kirokuInf.PLUS == 0) && (restPlus > 0))
                            {
                                kirokuInf.PLUS = rankedByRecordCode;
                                restPlus--;
                                if (restPlus == 0)
                                {
                                    if (CommonFunctions.IsTrack(m_Data.SYUMOKUKUBUN))
                                    {
                                        decimal record = kirokuInf.KIROKU;
                                        if (record < 0)
                                        {
                                            record = 0;
                                        }

                                        if (kirokuInf.PLUS == rankedByRecordCode)
                                        {
                                            lastRecord = record;
                                        }
                                        else if (lastRecord == record)
                                        {
                                            kirokuInf.PLUS = rankedByRecordCode;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Reached by an entry that was already marked or came after the
                                // slots ran out. Scans from it to the end and marks every present,
                                // non-open entry whose record equals lastRecord and is above 0.
                                // Example: PLUS 2 with unmarked times 10.50, 10.60, 10.60 marks
                                // the first two through the slots, sets lastRecord to 10.60, and
                                // this scan marks the third as a tie.
                                for (int j = i; j < this.m_Data.LIST.Count; j++)
                                {
                                    if (this.m_Data.LIST[j].SYUKKETU != presenceCode)
                                    {
                                        continue;
                                    }

                                    decimal record = 0;
                                    if (CommonFunctions.IsTrack(m_Data.SYUMOKUKUBUN))
                                    {
                                        record = this.m_Data.LIST[j].KIROKU;
                                    }

                                    if (record == lastRecord)
                                    {
                                        if ((this.m_Data.LIST[j].OPENFLG == 0) || (this.m_Data.LIST[j].OPENFLG == int.MinValue))
                                        {
                                            if (record > 0)
                                            {
                                                this.m_Data.LIST[j].PLUS = rankedByRecordCode;
                                                lastRecord = record;
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // ranking
                        decimal recordRanked = 0;
                        int rankedByOrder = 0;
                        int rankingOrderNo = 0;
                        int beforeJyuni = 1;
                        // Ranking by list position. A new converted record gets rank i + 1; an
                        // equal record with the same mark shares the rank of the first entry of
                        // its group; an equal record with a different mark gets its own i + 1.
                        // Records of 0 and open entries get rank 0. Example: same mark with 10.50,
                        // 10.50, 10.70 gives ranks 1, 1, 3.
                        for (int i = 0; i < this.m_Data.LIST.Count; i++)
                        {
                            CM01700DataUnitEX kirokuInf = this.m_Data.LIST[i];

                            // With radioButtonPlus checked, unmarked entries are skipped and keep
                            // whatever RANKING they already had.
                            if ((this.radioButtonPlus.Checked == true) && (kirokuInf.PLUS == 0))
                            {
                                continue;
                            }

                            decimal decRecord = kirokuInf.KIROKU;
                            if (CommonFunctions.IsTrack(m_Data.SYUMOKUKUBUN))
                            {
                                // Track records are passed through ConvertToRecordForRanking with
                                // method 3, so ties are judged on the converted value rather than
                                // the raw KIROKU; negative records are converted as 0.
                                decRecord = ConvertToRecordForRanking(m_Data.KIROKUKUBUN,
                                    3, kirokuInf.KIROKU < 0 ? 0 : kirokuInf.KIROKU);
                            }

                            int rank = 0;
                            if (decRecord != 0)
                            {
                                if ((kirokuInf.OPENFLG == 0) || (kirokuInf.OPENFLG == int.MinValue))
                                {
                                    if (decRecord != recordRanked)
                                    {
                                        rank = i + 1;
                                        recordRanked = decRecord;
                                        rankedByOrder = kirokuInf.PLUS;
                                        rankingOrderNo = i;
                                    }
                                    else if (kirokuInf.PLUS == rankedByOrder)
                                    {
                                        // Among order-marked entries with equal records, a JYUNI
                                        // different from the previous entry's starts a new group
                                        // at the current position, so they do not share a rank
                                        // just because their times match.
                                        if ((kirokuInf.PLUS == rankedByOrderCode) && (beforeJyuni != kirokuInf.JYUNI))
                                        {
                                            rankingOrderNo = i;
                                        }
                                        rank = rankingOrderNo + 1;
                                    }
                                    else
                                    {
                                        rank = i + 1;
                                        rankedByOrder = kirokuInf.PLUS;
                                        rankingOrderNo = i;
                                    }
                                }
                            }

                            // Updated for every entry that is not skipped, including entries
                            // ranked 0, so the JYUNI comparison always refers to the entry just
                            // above.
                            beforeJyuni = kirokuInf.JYUNI;
                            kirokuInf.RANKING = rank;
                        }

                        // keep advancing by record only within the allowed number
                        int limit = this.m_Data.TYAKUDORI * this.m_Data.KUMISU + this.m_Data.PLUS;
                        // Keeps marks only within limit = TYAKUDORI × KUMISU + PLUS; for example 3
                        // per group, 2 groups and PLUS 2 give 8. Inside the limit every entry
                        // without the order mark, a positive record and not open gets the record
                        // mark, even if it was unmarked before, and the others are cleared.
                        // Outside the limit every mark except the order mark is cleared.
                        for (int i = 0; i < this.m_Data.LIST.Count; i++)
                        {
                            CM01700DataUnitEX kirokuInf = this.m_Data.LIST[i];
                            if ((0 < kirokuInf.RANKING) && (kirokuInf.RANKING <= limit))
                            {
                                if (kirokuInf.PLUS != rankedByOrderCode)
                                {
                                    if ((0 < kirokuInf.KIROKU)
                                        && ((kirokuInf.OPENFLG == 0) || (kirokuInf.OPENFLG == int.MinValue)))
                                    {
                                        kirokuInf.PLUS = rankedByRecordCode;
                                        continue;
                                    }
                                    kirokuInf.PLUS = 0;
                                }
                            }
                            else if (kirokuInf.PLUS != rankedByOrderCode)
                            {
                                kirokuInf.PLUS = 0;
                            }
                        }

                        // Marks of any type are counted against the same limit; an excess only
                        // shows a warning and changes nothing.
                        int advancingCount = 0;
                        foreach (CM01700DataUnitEX work in this.m_Data.LIST)
                        {
                            if (work.PLUS > 0)
                            {
                                advancingCount++;
                            }
                        }
                        if (advancingCount > this.m_Data.TYAKUDORI * this.m_Data.KUMISU + this.m_Data.PLUS)
                        {
                            PrimaryGears.ShowWarning(string.Empty, "進出者数が超過しています");
                        }
                    }

                    // restCount starts at 12 and drops by one for each order-marked entry; what
                    // remains is passed as the number of marks GetRankedByRecord_new may give to
                    // the other entries.
                    if (CommonFunctions.IsField(m_Data.SYUMOKUKUBUN))
                    {
                        int restCount = 12;
                        for (int i = 0; i < this.m_Data.LIST.Count; i++)
                        {
                            if (this.m_Data.LIST[i].PLUS == rankedByOrderCode)
                            {
                                restCount--;
                            }
                        }

                        // Two ranking requests with the same round keys, using PREROUNDNO as the
                        // round: order-marked entries go to orderData and all others to
                        // recordData, each copied field by field into a new info object.
                        ComFuncRankingData orderData = new ComFuncRankingData();
                        orderData.TAIKAINO = this.m_TaikaiNo;
                        orderData.KYOGINO = this.m_Data.KYOGINO;
                        orderData.SUBNO = this.m_Data.SUBNO;
                        orderData.SYUMOKUKUBUN = this.m_Data.SYUMOKUKUBUN;
                        orderData.ROUNDNO = this.m_Data.PREROUNDNO;
                        orderData.KYOGISYA_INFO_LIST = new List<ComFuncRankingData.RANKING_KYOGISYA_INFO>();

                        ComFuncRankingData recordData = new ComFuncRankingData();
                        recordData.TAIKAINO = this.m_TaikaiNo;
                        recordData.KYOGINO = this.m_Data.KYOGINO;
                        recordData.SUBNO = this.m_Data.SUBNO;
                        recordData.SYUMOKUKUBUN = this.m_Data.SYUMOKUKUBUN;
                        recordData.ROUNDNO = this.m_Data.PREROUNDNO;
                        recordData.KYOGISYA_INFO_LIST = new List<ComFuncRankingData.RANKING_KYOGISYA_INFO>();

                        for (int i = 0; i < this.m_Data.LIST.Count; i++)
                        {
                            CM01700DataUnitEX kirokuInf = this.m_Data.LIST[i];
                            ComFuncRankingData.RANKING_KYOGISYA_INFO info = new ComFuncRankingData.RANKING_KYOGISYA_INFO();
                            info.KYOGISYANO = kirokuInf.KYOGISYANO;
                            info.KUMI = kirokuInf.KUMI;
                            info.LANE = kirokuInf.LANE;
                            info.KIROKU = kirokuInf.KIROKU;
                            info.SYUKKETU = kirokuInf.SYUKKETU;
                            info.PLUS = kirokuInf.PLUS;
                            info.OPENFLG = kirokuInf.OPENFLG;

                            if (kirokuInf.PLUS == rankedByOrderCode)
                            {
                                orderData.KYOGISYA_INFO_LIST.Add(info);
                            }
                            else
                            {
                                recordData.KYOGISYA_INFO_LIST.Add(info);
                            }
                        }

                        // Each call fills RANKING, and may set PLUS, on its own info list; the
                        // results are copied back below by KYOGISYANO. Every record mark taken
                        // over from recordData lowers restCount again, so a negative restCount
                        // afterwards means more marks were given than remained.
                        CommonFunctions.GetRankedByRecord_new(ref orderData, true, 0);
                        CommonFunctions.GetRankedByRecord_new(ref recordData, false, restCount);

                        // Matching is by KYOGISYANO and stops at the first hit in each list, so
                        // two infos sharing a KYOGISYANO would both resolve to the first one.
                        for (int i = 0; i < this.m_Data.LIST.Count; i++)
                        {
                            CM01700DataUnitEX kirokuInf = this.m_Data.LIST[i];

                            for (int j = 0; j < orderData.KYOGISYA_INFO_LIST.Count; j++)
                            {
                                if (kirokuInf.KYOGISYANO == orderData.KYOGISYA_INFO_LIST[j].KYOGISYANO)
                                {
                                    if (orderData.KYOGISYA_INFO_LIST[j].PLUS == rankedByRecordCode)
                                    {
                                        kirokuInf.PLUS = rankedByRecordCode;
                                    }
                                    kirokuInf.RANKING = orderData.KYOGISYA_INFO_LIST[j].RANKING;
                                    break;
                                }
                            }

                            for (int j = 0; j < recordData.KYOGISYA_INFO_LIST.Count; j++)
                            {
                                if (kirokuInf.KYOGISYANO == recordData.KYOGISYA_INFO_LIST[j].KYOGISYANO)
                                {
                                    if (recordData.KYOGISYA_INFO_LIST[j].PLUS == rankedByRecordCode)
                                    {
                                        kirokuInf.PLUS = rankedByRecordCode;
                                        restCount--;
                                    }
                                    kirokuInf.RANKING = recordData.KYOGISYA_INFO_LIST[j].RANKING;
                                    break;
                                }
                            }
                        }

                        // Re-sorted by CompareRankingKirokuAfter, so the grid follows the new
                        // RANKING order with unranked entries last.
                        this.m_Data.LIST.Sort(CompareRankingKirokuAfter);

                        if (restCount < 0)
                        {
                            PrimaryGears.ShowWarning(string.Empty, "進出者数が超過しています");
                        }
                    }

                    // DispPlus(false, true) skips its own ranking pass, because the ranks were
                    // computed above, and keeps the current row instead of stepping to the next
                    // one.
                    this.dataGridView.Rows.Clear();
                    DispPlus(false, true);

                    // Setting SelectedIndex to 1 raises SelectedIndexChanged when the index
                    // actually changes, and that handler redraws the grid in the new format. When
                    // IsField is true the combo is cleared to -1 and disabled, and DispPlus then
                    // ignores it.
                    this.comboBoxKiroku.SelectedIndex = 1;
                    this.comboBoxKiroku.Enabled = true;
                    if (CommonFunctions.IsField(m_Data.SYUMOKUKUBUN))
                    {
                        this.comboBoxKiroku.SelectedIndex = -1;
                        this.comboBoxKiroku.Enabled = false;
                    }

                    // Resets the filter to all entries for each activation; this raises
                    // radioButtonAll's CheckedChanged, and with it a redraw, only if the state
                    // actually changes.
                    this.radioButtonAll.Checked = true;
                    if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code)
                    {
                        this.radioButtonAll.Text = "全チーム";
                        this.lblCountConfirm.Text = "チーム数確認";
                    }
                    else
                    {
                        this.radioButtonAll.Text = "全競技者";
                        this.lblCountConfirm.Text = "人数確認";
                    }

                    // The empty-list check comes after the grid and labels are set up; DispPlus
                    // returns early on an empty list, so nothing above fails on zero entries.
                    if (this.m_Data.LIST.Count == 0)
                    {
                        PrimaryGears.ShowError("CM02000_MSG00", "進出者編集対象者が0人です");
                        PrimaryGears.BackToPrevious();
                        return;
                    }

                    // same record check
                    bool isWindEvent =
                        (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code)
                        || (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackInWindy").Code);
                    // Scans neighbouring pairs for an unmarked, non-open entry whose non-zero
                    // record equals the previous entry's while the previous has a different mark.
                    // The loop breaks at the first hit, so an index below Count means such a tie
                    // exists and the warning is shown.
                    int index = 1;
                    for (; index < this.m_Data.LIST.Count; index++)
                    {
                        CM01700DataUnitEX current = this.m_Data.LIST[index];
                        CM01700DataUnitEX previous = this.m_Data.LIST[index - 1];

                        if ((current.OPENFLG != 0) && (current.OPENFLG != int.MinValue))
                        {
                            continue;
                        }

                        bool isSameRecord = (current.KIROKU == previous.KIROKU)
                            && (current.KIROKU != 0)
                            && (current.PLUS != previous.PLUS)
                            && (current.PLUS == 0);

                        if (isWindEvent)
                        {
                            // Wind values are compared in thousandths: null becomes int.MaxValue,
                            // empty becomes 0, and "1.5" becomes 1.5 × 1000 = 1500. A tie counts
                            // only when both the record and the wind match.
                            int windCurrent = (current.KAZE == null) ? int.MaxValue :
                                ((current.KAZE == string.Empty) ? 0 :
                                Convert.ToInt32(Convert.ToDecimal(current.KAZE) * 1000));
                            int windPrevious = (previous.KAZE == null) ? int.MaxValue :
                                ((previous.KAZE == string.Empty) ? 0 :
                                Convert.ToInt32(Convert.ToDecimal(previous.KAZE) * 1000));

                            if (isSameRecord && (windCurrent == windPrevious))
                            {
                                break;
                            }
                            // For the two wind events the plain isSameRecord check below is never
                            // reached; a match there needs equal winds as well.
                            continue;
                        }

                        if (isSameRecord)
                        {
                            break;
                        }
                    }

                    if (index != this.m_Data.LIST.Count)
                    {
                        PrimaryGears.ShowWarning("CM02000_MSG01", "同記録の競技者がいます");
                    }

                    // When IsField is true the box shows TUKAKIROKU formatted with flag 0 under
                    // "通過記録". Otherwise it shows TYAKUDORI and PLUS joined with "+", such as
                    // "3+2".
                    if (CommonFunctions.IsField(m_Data.SYUMOKUKUBUN))
                    {
                        this.labelTyakudori.Text = "通過記録";
                        this.viewTyakudoriPlus.Text = RecordConverter.ConvertToString(
                            this.m_Data.KIROKUKUBUN, 0, this.m_Data.TUKAKIROKU);
                    }
                    else
                    {
                        this.labelTyakudori.Text = "着取";
                        this.viewTyakudoriPlus.Text = this.m_Data.TYAKUDORI + "+" + this.m_Data.PLUS;
                    }
                }
                else if (e.OccurredEvent == PageHostEvent.Deactivated)
                {
                    // Deactivation resets the list, counts and round keys on the shared data
                    // object, the format flag and the combo items. Clearing relativePageId lets
                    // any relative page activate the page next time.
                    this.m_Data.LIST = null;
                    this.m_Data.KUMISU = 0;
                    this.m_Data.TYAKUDORI = 0;
                    this.m_Data.PLUS = 0;
                    this.m_Data.SYUMOKUKUBUN = 0;
                    this.m_Data.ROUNDNO = 0;
                    this.m_Data.KYOGINO = 0;
                    this.m_Data.SUBNO = 0;
                    this.m_KirokuFlag = 0;
                    this.m_Data.KIROKUKUBUN = 0;
                    this.comboBoxAdvancingType.Items.Clear();
                    this.relativePageId = string.Empty;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged only; callers see no error.
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
            }
        }
        #endregion

        #region Private Method

        //-------------------------------------------------------------------------
        /// <summary>
        /// ≠и—≥О‰њ—Ёо
        /// </summary>
        /// <param name="blnParamFirstTime">true:√ж√ѓЌйўЏ  false:√ж√ѓЌйўЏ“џ‚ЯпКпїпπўПНё (І—((√ж√ѓЌйўЏ“џ‚Я») ∆м°пŘ)</param>
        /// <param name="blnNotNextFlg">true:ЌьК.++≤о—≥О‰фўЏ’ПНё false:ЌьК.++≤о—≥ЌйўЏ√ ПНё </param>
        private void DispPlus(bool blnParamFirstTime, bool blnNotNextFlg)
        {
            // The current row and visible range are saved before the grid is cleared, so selection
            // and scroll position can be restored after rebuilding. With no current cell, all
            // three stay 0.
            int intBackUpRow = 0;
            int intFirstDisplayedScrollingRowIndex = 0;
            int intLastDisplayedScrollingRowIndex = 0;
            if (this.dataGridView.CurrentCell != null)
            {
                intBackUpRow = this.dataGridView.CurrentCell.RowIndex;
                intFirstDisplayedScrollingRowIndex = this.dataGridView.FirstDisplayedScrollingRowIndex;
                intLastDisplayedScrollingRowIndex = intFirstDisplayedScrollingRowIndex + dataGridView.DisplayedRowCount(false) - 1;
            }            

            // The grid is rebuilt from m_Data.LIST on every call. Grid rows follow list order,
            // except that unmarked entries are left out while radioButtonPlus is checked.
            this.dataGridView.Rows.Clear();
            if (this.m_Data.LIST.Count == 0)
            {
                return;
            }

            decimal recordRanked = 0;
            int rankedByOrder = 0;

            int rankingOrderNo = 0;
            int beforeJyuni = 1;
            // The same position-based ranking as the ranking step in OnPageChanged; it runs only
            // when blnParamFirstTime is true and IsTrack is true.
            if (blnParamFirstTime && CommonFunctions.IsTrack(m_Data.SYUMOKUKUBUN))
            {
                // ЋЇтјєы√л
                for (int i = 0; i < m_Data.LIST.Count; i++)
                {

                    CM01700DataUnitEX kirokuInf = m_Data.LIST[i];

                    if ((this.radioButtonPlus.Checked == true) && (kirokuInf.PLUS == 0))
                    {
                        continue;
                    }

                    decimal decRecord = kirokuInf.KIROKU;                

                    if (CommonFunctions.IsTrack(m_Data.SYUMOKUKUBUN))
                    {
                        decRecord = ConvertToRecordForRanking(m_Data.KIROKUKUBUN,
                        3, kirokuInf.KIROKU < 0 ? 0 : kirokuInf.KIROKU);
                    }

                    int rank = 0;
                    if (decRecord != 0)
                    {
                        //је–С°ќ√‹£њ»Дфк0
                        if ((kirokuInf.OPENFLG == 0) || (kirokuInf.OPENFLG == (int.MinValue)))
                        {
                            //је–С°»Дфк0
                            if (decRecord != recordRanked)
                            {
                                //је–С»Дфк0 °и јйЇ»Y≤Ёј–Б°="¬І"є(1)
                                rank = i + 1;
                                recordRanked = decRecord;
                                rankedByOrder = kirokuInf.PLUS;
                                rankingOrderNo = i;
                            }
                            else if (kirokuInf.PLUS == rankedByOrder)
                            {
                                //“≈ёЁ„Ё…–Б°
                                if ((kirokuInf.PLUS) == GenericCodeMap.
                                   GroupOf("AdvancingType").GetValue("RankedByOrder").Code
                                   && (beforeJyuni != kirokuInf.JYUNI))
                                {
                                    rankingOrderNo = i;
                                }
                                rank = rankingOrderNo + 1;
                            }
                            else
                            {
                                //је–Сс„Б°=“—-1
                                rank = i + 1;
                                rankedByOrder = kirokuInf.PLUS;
                                rankingOrderNo = i;
                            }
                        }
                    }

                    beforeJyuni = kirokuInf.JYUNI;
                    kirokuInf.RANKING = rank;
                }
            }

            for (int i = 0; i < m_Data.LIST.Count; i++)
            {
                CM01700DataUnitEX kirokuInf = m_Data.LIST[i];

                if ((radioButtonPlus.Checked == true) && (kirokuInf.PLUS == 0))
                {
                    continue;
                }

                int intKirokuFlag = 0;
                if (CommonFunctions.IsTrack(m_Data.SYUMOKUKUBUN))
                {                    
                    // When IsTrack is true the format flag is SelectedIndex + 1, giving 1, 2 or 3
                    // for the three items and 0 when nothing is selected; otherwise it is 0. It is
                    // passed as the format argument of RecordConverter.ConvertToString.
                    intKirokuFlag = this.comboBoxKiroku.SelectedIndex + 1;
                }

                List<object> rowValues = new List<object>();

                // A positive PLUS is shown as the COMMENT_RYAKU of the matching advancing type.
                // The lookup relies on every PLUS code being present in m_AdvancingCommentList,
                // and SetAdvancingCount later counts rows by this same text.
                if (0 < kirokuInf.PLUS)
                {
                    int index = this.m_AdvancingCommentList.FindIndex(
                        info => { return info.COMMENT_NO == kirokuInf.PLUS; });
                    rowValues.Add(this.m_AdvancingCommentList[index].COMMENT_RYAKU);
                }
                else
                {
                    rowValues.Add(string.Empty);
                }

                // Rank 0, meaning no rank, is shown as an empty cell.
                rowValues.Add(kirokuInf.RANKING == 0 ? 
                    string.Empty : kirokuInf.RANKING.ToString());
                
                //¬з…ґТк¬еУ(√ж¬пЂХЬЇ)
                if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue(
                    "Relay").Code)
                {
                    // Relay rows show KYOGISYANO; other rows join NUMBER1 and NUMBER2 with no
                    // separator.
                    rowValues.Add(kirokuInf.KYOGISYANO);
                }
                else
                {
                    rowValues.Add(MakeString(new string[] {
                        kirokuInf.NUMBER1, kirokuInf.NUMBER2.ToString() }, false));
                }
                // Kana and name are joined with a line break; the wrapping cell style stacks them,
                // and AutoResizeRows later sizes the row to fit.
                rowValues.Add(MakeString(new string[] { 
                    kirokuInf.KYOGISYAKANA, kirokuInf.KYOGISYAMEI }, true));
                rowValues.Add(MakeString(new string[] { 
                    kirokuInf.SYOZOKUMEI, kirokuInf.KOJINSYOZOKUTIMEI }, true));

                // KUMI is written as plain text into column 5, where the handlers read it back
                // with Convert.ToInt32.
                rowValues.Add( kirokuInf.KUMI.ToString());

                bool isKumiMei;
                // The group name is looked up per row with PREROUNDNO as the round; the out flag
                // it returns is not used here.
                string kumiMei = CommonFunctions.GetKumiMei(this.m_TaikaiNo, this.m_Data.KYOGINO, this.m_Data.SUBNO, this.m_Data.PREROUNDNO, kirokuInf.KUMI, out isKumiMei);
                rowValues.Add(kumiMei);
                rowValues.Add(kirokuInf.LANE.ToString());

                // OPENFLG 1 shows "OP" in place of the place number; a JYUNI of 0 shows an empty
                // cell.
                rowValues.Add(kirokuInf.OPENFLG == 1 ? "OP" :
                    (kirokuInf.JYUNI != 0 ? kirokuInf.JYUNI.ToString() : string.Empty));

                //»јҐҐ„ы√ґ… ”…Ё“ЎЋ°(єЋ)
                if (kirokuInf.KIROKU <= 0)
                {
                    // A record of 0 or below shows the absence or comment text from
                    // SetCommentForKiroku instead of a formatted record.
                    rowValues.Add(this.SetCommentForKiroku(
                        kirokuInf.SYUKKETU, kirokuInf.COMMENT));
                }
                else
                {
                    // For the two wind events with a non-empty KAZE, record and wind are shown on
                    // two lines; otherwise only the formatted record is shown.
                    if ((AthleticEventMap.GetValue(
                              "TrackInWindy").Code
                            == m_Data.SYUMOKUKUBUN) ||
                        ((AthleticEventMap.GetValue(
                              "JumpOfLength").Code)
                            == this.m_Data.SYUMOKUKUBUN))

                    {
                        if (kirokuInf.KAZE != string.Empty)
                        {
                            rowValues.Add(
                               MakeString(new string[]{ 
                                RecordConverter.ConvertToString(
                                    this.m_Data.KIROKUKUBUN, intKirokuFlag, 
                                        kirokuInf.KIROKU), kirokuInf.KAZE}, true));
                        }
                        else
                        {
                            rowValues.Add(
                                MakeString(new string[]{ 
                                RecordConverter.ConvertToString(
                                    this.m_Data.KIROKUKUBUN, intKirokuFlag, 
                                        kirokuInf.KIROKU), ""}, false));
                        }
                    }
                    else
                    {
                        rowValues.Add(MakeString(new string[]{ 
                                RecordConverter.ConvertToString(
                                    this.m_Data.KIROKUKUBUN, intKirokuFlag, 
                                        kirokuInf.KIROKU), ""}, false));
                    }
                }

                // Column10 starts empty; SetSameRecordStr may write "同記録" into it after all rows
                // exist.
                rowValues.Add(string.Empty);

                this.dataGridView.Rows.Add(rowValues.ToArray());

                // MinimumHeight 41 matches the row template height, so the AutoResizeRows call
                // below can grow rows but never shrink them below 41.
                this.dataGridView.Rows[this.dataGridView.Rows.Count - 1].MinimumHeight = 41;

            }

            // IsKumiMeiON decides whether the group number column or the group name column is
            // shown; only the display changes, both cells are always filled.
            bool flg = CommonFunctions.IsKumiMeiON(this.m_TaikaiNo, this.m_Data.KYOGINO, this.m_Data.SUBNO, this.m_Data.PREROUNDNO);

            if (flg == true)
            {
                this.dataGridView.Columns[CS_COLUMN_NAME_INDEX_KUMINO].Visible = false;
                this.dataGridView.Columns[CS_COLUMN_NAME_INDEX_KUMIMEI].Visible = true;
            }
            else
            {
                this.dataGridView.Columns[CS_COLUMN_NAME_INDEX_KUMINO].Visible = true;
                this.dataGridView.Columns[CS_COLUMN_NAME_INDEX_KUMIMEI].Visible = false;
            }            

            //“≈ёЁџк¬пС
            SetSameRecordStr();

            //“≈ёЁџк¬пС(ЋфоѓвјЌз)
            SetAdvancingCount(); // єв¬а•¬јЇЁЌё»љё

            // єп—≥“џ‚ЯпКп
            this.dataGridView.AutoResizeRows();

            // Restores the selection. When blnNotNextFlg is false the saved row moves down one, so
            // repeated Add steps through the list. Example: row 4 selected with rows 0 to 9
            // visible; after Add row 5 becomes current and the view stays at row 0. A row outside
            // the saved range is scrolled to the top or bottom edge.
            if ((this.dataGridView.Rows.Count > 0) 
                && (this.dataGridView.Rows.Count > intBackUpRow))
            {
                if (blnNotNextFlg == false)
                {
                    intBackUpRow++;
                }
                this.dataGridView.CurrentCell = this.dataGridView[0, intBackUpRow];
                if (intBackUpRow < intFirstDisplayedScrollingRowIndex)
                {
                    this.dataGridView.FirstDisplayedScrollingRowIndex = intBackUpRow;
                }
                else if (intBackUpRow > intLastDisplayedScrollingRowIndex)
                {
                    this.dataGridView.FirstDisplayedScrollingRowIndex = intBackUpRow - dataGridView.DisplayedRowCount(false) + 1;
                }
                else
                {
                    this.dataGridView.FirstDisplayedScrollingRowIndex = intFirstDisplayedScrollingRowIndex;
                }                
            }
        }

        //-------------------------------------------------------------------------
        /// <summary>
        /// ≤—√”јіОЁ»≥“
        /// </summary>
        /// <returns></returns>
        private string SetCommentForKiroku(int intParamShukketsuKB, string strParamComment)
        {
            // Any attendance other than Presence returns the "Absence" settings comment. Otherwise
            // the tokens of COMMENT are checked in order and the first token matching
            // mCommentDnfCode, m_CommentDqCode or m_CommentNmCode decides the text. Example:
            // COMMENT "5,12" with m_CommentDqCode "12" returns m_CommentStr4. No match returns an
            // empty string.
            string strComment = string.Empty;
            // ¬јЇза(C)ґґтЯ∆іјЁЌё»љё
            string[] strCommentList = strParamComment.Split(',');

            // єоµКп
            if (intParamShukketsuKB != GenericCodeMap.GroupOf(
                "Attendance")["Presence"].Code)
            {
                // јЈп—єо°
                strComment = PrimaryGears.MissionSettings["Absence"]["Comment"].Value;
            }
            else
            {
                //¬јЇза(C)ґов√ё÷є…»µвЋ≤ ЅоЅј —Ё–Б‘ж¬пЎЉҐ√ім÷бс
                foreach (string strComCode in strCommentList)
                {
                    if (strComCode == this.mCommentDnfCode)
                    {
                        strComment = this.m_CommentStr3;
                        break;
                    }
                    else if (strComCode == this.m_CommentDqCode)
                    {
                        strComment = this.m_CommentStr4;
                        break;
                    }
                    else if (strComCode == this.m_CommentNmCode)
                    {
                        strComment = this.m_CommentStr5;
                        break;
                    }
                }
            }
            return strComment;
        }

        //-------------------------------------------------------------------------
        /// <summary>
        /// “≈ёЁ„Ё…–Б°
        /// </summary>
        /// <returns></returns>
        private void SetSameRecordStr()
        {
            // Walks rank values 1, then 1 plus the size of each group. Where a rank is shared by
            // marked and unmarked entries, the unmarked ones are flagged "同記録". Example: ranks 1,
            // 2, 2, 4 are visited as 1, 2, 4, and the walk stops at 5, where no entry has that
            // rank.
            List<CM01700DataUnitEX> findRowInf = new List<CM01700DataUnitEX>();
            for (int intRank = 1; ; )
            {
                // є…Ё“≈ёЁ
                findRowInf = m_Data.LIST.FindAll(u => { return u.RANKING == intRank; });
                if (findRowInf == null)
                {
                    break;
                }
                else if (findRowInf.Count == 0)
                {
                    // The walk ends at the first rank value that no entry holds, so a gap in the
                    // ranks, such as a rank-0 entry between 1 and 3, stops it before the later
                    // ranks.
                    return;
                }
                //је–Сс„Б°¬є»џ
                List<CM01700DataUnitEX> noPlusRowInfs = findRowInf.FindAll(u => { return u.PLUS == 0; });
                if (noPlusRowInfs.Count != findRowInf.Count)
                {
                    noPlusRowInfs.ForEach(
                        u => 
                        { 
                            // The grid row is found by the entry's position in m_Data.LIST, which
                            // equals its grid row only while every entry is shown; that is why the
                            // value is written only while radioButtonPlus is unchecked.
                            int index = this.m_Data.LIST.FindIndex(
                                d => { return d.KYOGISYANO == u.KYOGISYANO; });
                            if ((index != -1) && (this.radioButtonPlus.Checked == false))
                            {
                                this.dataGridView.Rows[index].Cells[this.Column10.Index].Value = "同記録";
                            }
                        }
                        );
                }
                // Skipping by the size of the group reaches the next rank that can occur, because
                // tied entries share one rank and the next rank is their position plus one.
                intRank += findRowInf.Count;
            }
        }

        //-------------------------------------------------------------------------
        /// <summary>
        ///  є…Ё“≈ёЁ„Ё…–Б°є“ЎЋ°
        /// </summary>
        /// <returns></returns>
        private void SetAdvancingCount()
        {
            //лѓўзьАўМбЛ ўдтбЁПўЛ ПнтйЛўґ
            for (int i = 0; i < this.m_AdvancingCommentList.Count; i++)
            {
                // Counts are reset and rebuilt from the grid on every call, so they reflect the
                // rows shown rather than the list.
                this.m_AdvancingCommentList[i].CHECK_COUNT = 0;
            }

            //”…Ё“ЎЋ°є“£ЌйУ√К— є…„ж«“ЎЋ°
            foreach (DataGridViewRow row in this.dataGridView.Rows)
            {
                // A row counts toward the type whose COMMENT_RYAKU equals its trimmed first cell;
                // rows with no mark match no type.
                string strAdvancingType = Convert.ToString(row.Cells[0].Value);
                strAdvancingType = strAdvancingType.Trim();
                int index = this.m_AdvancingCommentList.FindIndex(
                        info => { return info.COMMENT_RYAKU == strAdvancingType; });
                if (0 <= index)
                {
                    this.m_AdvancingCommentList[index].CHECK_COUNT++;
                }
            }
            // The first two list entries are read as the counters shown in viewTyakudori and
            // viewPlus; this depends on the order of the SEL0125 result.
            int intTyakudori = this.m_AdvancingCommentList[0].CHECK_COUNT;
            int intPlus = this.m_AdvancingCommentList[1].CHECK_COUNT;
            
            // When IsField is true plain counts are shown. Otherwise each count is shown against
            // its limit; for example 5 of 3 × 2 and 1 of 2 show "5/6" and "1/2".
            if (CommonFunctions.IsField(m_Data.SYUMOKUKUBUN))
            {
                this.viewTyakudori.Text = intTyakudori.ToString();
                this.viewPlus.Text = intPlus.ToString();
            }
            else
            {
                this.viewTyakudori.Text = intTyakudori.ToString() + "/" + 
                    (m_Data.KUMISU * m_Data.TYAKUDORI).ToString();
                this.viewPlus.Text = intPlus.ToString() + "/" + 
                    this.m_Data.PLUS.ToString();
            }

            //“≈ёЁџк„Ё…–Б°
            int maxIndex = 17;
            // Uses the same index mapping as SetLabelAdvancingCountInit: list entry i with
            // COMMENT_NO above 2 writes into count label i - 2.
            for (int i = 0; i < m_AdvancingCommentList.Count; i++)
            {
                if ((2 < this.m_AdvancingCommentList[i].COMMENT_NO) 
                    && (i - 2 <= maxIndex))
                {
                    m_lblViewAdvancings[i - 2].Text = 
                        this.m_AdvancingCommentList[i].CHECK_COUNT.ToString();
                }
            }
        }
        #endregion

        #region event handler

        //-----------------------------------------------------------------------
        /// <summary>
        /// јойƒпЅпйЂфй°јн (“ж»ÜĖлДД™њ}ƒ“РФЙе)
        /// </summary>
        private void OnClickButtonAdd(object sender, EventArgs e)
        {
            // Gives the selected row's entry the RankedByRecord mark unless it already has a mark,
            // then redraws and moves the selection to the next row. Empty lists and no selection
            // do nothing.
            try
            {
                if (this.m_Data.LIST.Count == 0)
                {
                    return;
                }
                if (this.dataGridView.SelectedRows.Count == 0)
                {
                    return;
                }

                // The entry is found by the KUMI and LANE values parsed from columns 5 and 7.
                // List.Find returns the first match, so the pair must identify one entry.
                int intKumiNo = 
                    Convert.ToInt32(this.dataGridView.SelectedRows[0].Cells[
                        CS_COLUMN_NAME_INDEX_KUMINO].Value);
                int intLane = 
                    Convert.ToInt32(this.dataGridView.SelectedRows[0].Cells[
                        CS_COLUMN_NAME_INDEX_LANE].Value);

                CM01700DataUnitEX row = 
                    m_Data.LIST.Find(n => { return n.KUMI == intKumiNo 
                        && n.LANE == intLane; });

                // An entry that already has any mark is left as it is; changing its type takes a
                // Delete first.
                if(row.PLUS != 0)
                {
                    return;
                }

                row.PLUS = GenericCodeMap.GroupOf(
                    "AdvancingType").GetValue(
                    "RankedByRecord").Code;

                // The false second argument makes DispPlus step the selection down one row after
                // the redraw.
                this.DispPlus(false, false);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
            }
        }

        //------------------------------------------------------------------------
        /// <summary>
        /// јойƒПнйФ°јн
        /// </summary>
        private void OnClickButtonDelete(object sender, EventArgs e)
        {
            // Clears the selected entry's mark, whatever its type, order-based marks included, and
            // redraws in place.
            try
            {
                if (this.m_Data.LIST.Count == 0)
                {
                    return;
                }
                if (this.dataGridView.SelectedRows.Count == 0)
                {
                    return;
                }

                int intKumiNo = 
                    Convert.ToInt32(this.dataGridView.SelectedRows[0].Cells[
                        CS_COLUMN_NAME_INDEX_KUMINO].Value);
                int intLane = 
                    Convert.ToInt32(this.dataGridView.SelectedRows[0].Cells[
                        CS_COLUMN_NAME_INDEX_LANE].Value);

                CM01700DataUnitEX row = 
                    m_Data.LIST.Find(n => { return n.KUMI == intKumiNo 
                        && n.LANE == intLane; });

                // The mark is cleared without checking its type; the next redraw recounts every
                // counter.
                row.PLUS = 0;

                // ўЖ§АІпКп√ТЌй ≤—√”О‰њ—Ёо
                int index = this.dataGridView.FirstDisplayedScrollingRowIndex;
                // DispPlus restores its own scroll position; the value saved just before the call
                // then overrides it, so the view does not move after a delete.
                this.DispPlus(false, true);
                this.dataGridView.FirstDisplayedScrollingRowIndex = index;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
            }
        }

        /// <summary>
        /// Sets the selected entry's mark to the type chosen in comboBoxAdvancingType and moves to
        /// the next row. Unlike Add it replaces any mark the entry already has.
        /// </summary>
        private void btnOtherAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.m_Data.LIST.Count == 0)
                {
                    return;
                }
                if (this.dataGridView.SelectedRows.Count == 0)
                {
                    return;
                }

                int intKumiNo =
                    Convert.ToInt32(this.dataGridView.SelectedRows[0].Cells[
                        CS_COLUMN_NAME_INDEX_KUMINO].Value);
                int intLane =
                    Convert.ToInt32(this.dataGridView.SelectedRows[0].Cells[
                        CS_COLUMN_NAME_INDEX_LANE].Value);

                CM01700DataUnitEX row =
                    m_Data.LIST.Find(n =>
                    {
                        return n.KUMI == intKumiNo
                            && n.LANE == intLane;
                    });

                // Combo item k is taken as list entry k + 2; this holds when the two fixed types
                // left out of the combo are the first two entries of the SEL0125 result.
                int i = comboBoxAdvancingType.SelectedIndex + 2;
                row.PLUS = this.m_AdvancingCommentList[i].COMMENT_NO;

                this.DispPlus(false, false);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
            }            
        }

        //-------------------------------------------------------------------------
        /// <summary>
        ///  ЌьК.++√ˇЉҐ
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        private decimal ConvertToRecordForRanking(int recordUnit, int recordMethod, decimal record)
        {
            // Formats the record into parts with the given unit and method and parses the parts
            // back to a decimal, so rankings compare the value at the formatted precision. A null
            // or empty part array gives 0, which the ranking code treats as no record.
            string[] convertRecord = RecordConverter.ConvertToStringArray(recordUnit, recordMethod, record);
            if (convertRecord == null || convertRecord.Length == 0)
            {
                return 0;
            }

            return RecordConverter.ConvertToDecimal(recordUnit, recordMethod, convertRecord);
        }

        //-----------------------------------------------------------------------
        /// <summary>
        /// ≤—–ЅоЅ
        /// </summary>
        private void OnClickButtonFixation(object sender, EventArgs e)
        {
            // recodRanked counts list positions from 1; rankingOrderNo holds the rank of the
            // current tie group, tmpPlus its mark, and rankingNord the JYUNI of the previous
            // position.
            try
            {
                int tmpPlus = 0;
                decimal recordRanked = 0;
                int recodRanked = 1;
                int rankingOrderNo = 1;
                int rankingNord = 1;

                // єз је–С„п—Ё—°∆‘
                int index = 1;
                // The same neighbour check as on activation, without the open-entry and wind
                // conditions: an unmarked entry with the previous entry's non-zero record and a
                // different mark.
                for (; index < m_Data.LIST.Count; index++)
                {
                    if (this.m_Data.LIST[index].KIROKU == this.m_Data.LIST[index - 1].KIROKU
                        && this.m_Data.LIST[index].KIROKU != 0
                        && this.m_Data.LIST[index].PLUS != this.m_Data.LIST[index - 1].PLUS
                        && this.m_Data.LIST[index].PLUS == 0)
                    {
                        break;
                    }
                }

                //»Дфк0 ўЖ§А
                if (index != this.m_Data.LIST.Count)
                {
                    // Setting DialogResult to None on Cancel keeps the form open.
                    if (PrimaryGears.ShowQuestion("CM02000_MSG03",
                        "同記録の競技者がいます\r\n確定してよろしいですか？", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    {
                        //»«ЎЋ„с—І
                        DialogResult = DialogResult.None;
                        // Cancelling keeps the form open with nothing saved; the Fixation button's
                        // own DialogResult is None, so only the assignments in this handler close
                        // the form.
                        return;
                    }
                }

                //”…Ё“ЎЋ°„ِс„Ё…–Б°
                if (CommonFunctions.IsTrack(m_Data.SYUMOKUKUBUN))
                {
                    // When IsTrack is true, only marked entries get a new RANKING; unmarked
                    // entries keep the rank from activation. Marked entries with KIROKU 0 or
                    // OPENFLG 1 are set aside and ranked after everyone else.
                    List<int> addItemList = new List<int>();
                    for (int i = 0; i < m_Data.LIST.Count; i++)
                    {
                        decimal decRecord = this.m_Data.LIST[i].KIROKU;

                        if (CommonFunctions.IsTrack(m_Data.SYUMOKUKUBUN))
                        {
                            decRecord = ConvertToRecordForRanking(m_Data.KIROKUKUBUN,
                                3, this.m_Data.LIST[i].KIROKU < 0 ? 0 : this.m_Data.LIST[i].KIROKU);
                        }

                        //”…Ё“ЎЋ°
                        if (this.m_Data.LIST[i].PLUS > 0)
                        {
                            //је–С° Фк0 ќо SET  Ы”…Ё“ЎЋ°
                            if ((this.m_Data.LIST[i].KIROKU == 0)
                                || (this.m_Data.LIST[i].OPENFLG == 1))
                            {
                                //је–С°»Дфк0 Ы”…Ё“ЎЋ°—Ёо
                                if (this.m_Data.LIST[i].PLUS != 0)
                                {
                                    addItemList.Add(i);
                                }
                            }
                            //је–Сс„Б°јй…ґ„Ё…–Б°, Ы”…Ё“ЎЋ°, је–С°»є(0,"—≠"≤пҐ)
                            else if (decRecord != recordRanked)
                            {

                                //је–С°≤Ёј–Б°= "">>
                                this.m_Data.LIST[i].RANKING = recodRanked;
                                // recodRanked advances for every position, marked or not, so ranks
                                // keep gaps where unmarked entries sit in between. Example: marked
                                // entries at positions 1, 2 and 4 with different records get ranks
                                // 1, 2 and 4.
                                recordRanked = decRecord;
                                tmpPlus = this.m_Data.LIST[i].PLUS;
                                rankingOrderNo = recodRanked;
                            }
                            else if (this.m_Data.LIST[i].PLUS == tmpPlus)
                            {
                                // Equal record and equal mark share rankingOrderNo. Among
                                // order-marked entries, a JYUNI different from the previous
                                // position's starts a new group at the current position.
                                if (this.m_Data.LIST[i].PLUS ==
                                    GenericCodeMap.GroupOf(
                                    "AdvancingType").GetValue(
                                    "RankedByOrder").Code
                                    && rankingNord != this.m_Data.LIST[i].JYUNI)
                                {
                                    rankingOrderNo = recodRanked;
                                }

                                this.m_Data.LIST[i].RANKING = rankingOrderNo;
                            }
                            else
                            {
                                //је–Сс„Б°¬≤Ѕо
                                this.m_Data.LIST[i].RANKING = recodRanked;
                                tmpPlus = this.m_Data.LIST[i].PLUS;
                                rankingOrderNo = recodRanked;
                            }
                        }

                        // The previous JYUNI and the position counter move on for every entry,
                        // including unmarked and set-aside ones.
                        rankingNord = this.m_Data.LIST[i].JYUNI;
                        recodRanked += 1;
                    }

                    // Set-aside entries are ordered by PLUS, then KYOGISYANO, and numbered on from
                    // the last group's rank. Example: last group rank 6 gives them 7, 8 and so on.
                    addItemList.Sort(
                        (x, y) =>
                        {
                            int ret = 0;

                            ret = m_Data.LIST[x].PLUS - m_Data.LIST[y].PLUS;

                            if (ret != 0)
                            {
                                return ret;
                            }

                            return m_Data.LIST[x].KYOGISYANO - m_Data.LIST[y].KYOGISYANO;
                        }
                        );

                    int rank = rankingOrderNo + 1;
                    foreach (int i in addItemList)
                    {
                        this.m_Data.LIST[i].RANKING = rank;
                        rank++;
                    }
                }

                //—Ёои	н
                using (TransactionHelper.Scope)
                {
                    // One parameter object is reused and every entry is updated, marked or not,
                    // with its RANK, LANE, KUMINO and PLUS under this round's keys. An exception
                    // before Commit leaves the scope without committing and is handled by the
                    // catch below.
                    SQL_UPD0305Parameters parameters = new SQL_UPD0305Parameters();
                    parameters.TAIKAINO = this.m_TaikaiNo;
                    parameters.KYOGINO = this.m_Data.KYOGINO;
                    parameters.ROUNDNO = this.m_Data.PREROUNDNO;
                    parameters.SUBNO = this.m_Data.SUBNO;

                    foreach (CM01700DataUnitEX work in this.m_Data.LIST)
                    {
                        // When IsField is true, RANKING still holds the value copied back from
                        // GetRankedByRecord_new during activation.
                        parameters.RANK = work.RANKING;
                        parameters.LANE = work.LANE;
                        parameters.KUMINO = work.KUMI;
                        parameters.PLUS = work.PLUS;
                        ProgramOrganization.ExecuteSQL_UPD0305(parameters);
                    }

                    DataAccessClient.Commit();
                }

                // Printing runs only after the commit. ExcutePrintWatch catches its own
                // exceptions, so a printing failure does not stop the hand-back below.
                ExcutePrintWatch();

                // The CM01700 page gets a new data object whose LIST holds only the marked
                // entries; its other fields keep their defaults.
                SharedData data =
                    PrimaryGears.GetSharedData("CM01700");

                CM01700AndCM02000Data outputValue = new CM01700AndCM02000Data();
                outputValue.LIST = new List<CM01700DataUnitEX>();

                foreach (CM01700DataUnitEX work in this.m_Data.LIST)
                {
                    if (work.PLUS > 0)
                    {
                        outputValue.LIST.Add(work);
                    }
                }

                data.Volatilly.SetValue("DATA", outputValue);
                // OK is assigned only after saving and handing back succeed. The catch assigns
                // Cancel, so a failure still closes the dialog, with Cancel as the result.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
                DialogResult = DialogResult.Cancel;
            }
        }

        //------------------------------------------------------------------------
        /// <summary>
        ///  π·≤ЈРўЧЇВЬ™ˆ…м±Ќпў
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrintScreen_Click(object sender, EventArgs e)
        {
            // Captures the primary screen to a PNG file next to the entry assembly, prints it as
            // one page and deletes the file.
            try
            {
                var assembly = System.Reflection.Assembly.GetEntryAssembly();

                string location = assembly.Location;

                // Ећ»ј—Ёо»Доі гЎЌйўЏααјЈЎЉЁ ј“
                m_PrintScreenFilePath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(location), "NansPrintScreen.png");

                // Only the primary screen's bounds, taken from (0, 0), are captured; other
                // monitors are not included.
                System.Drawing.Bitmap bmp = 
                    new System.Drawing.Bitmap(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height);
                System.Drawing.Graphics graph = System.Drawing.Graphics.FromImage(bmp);
                graph.CopyFromScreen(new System.Drawing.Point(0, 0), new System.Drawing.Point(0, 0), bmp.Size);
                graph.Dispose();


                bmp.Save(this.m_PrintScreenFilePath);
                bmp.Dispose();

                System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
                pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(pd_PrintPage);
                // The file is deleted only after Print returns, because pd_PrintPage loads the
                // image from this path while the page is printed.
                pd.Print();

                System.IO.File.Delete(this.m_PrintScreenFilePath);

            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
            }
        }

        /// <summary>
        /// PrintDocument “≈PrintPage єє–僫靭扌√У
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Draws the screenshot at half size, offset by 10 pixels; a 1920 × 1080 capture prints
            // as 960 × 540. HasMorePages false limits the job to one page, and disposing the image
            // releases the file before it is deleted.
            System.Drawing.Image image = System.Drawing.Image.FromFile(this.m_PrintScreenFilePath);
            e.Graphics.DrawImage(image, 10, 10, image.Width / 2, image.Height / 2);

            e.HasMorePages = false;
            image.Dispose();
        }

        #region cell double clicked

        //--------------------------------------------------------------------
        /// <summary>
        ///  јойƒпЅпйЂфй°јн  »ЎЋ Ы“ЎЋ°
        /// </summary>
        private void OnCellDoubleClickDataGridView(object sender, 
            DataGridViewCellEventArgs e)
        {
            try
            {
                // A double-click on any cell works the same as the Add button.
                this.OnClickButtonAdd(this.buttonAdd, new EventArgs());
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
            }
        }
        #endregion

        #region data grid view selection changed

        /// <summary>
        /// јй–Сс„Б°Ы³†¬є
        /// </summary>
        private void OnSelectionChangedDataGridView(object sender, EventArgs e)
        {
            try
            {
                // The selection decides which actions are offered. A marked row allows only
                // Delete; an unmarked row allows Add, and the other-reason combo and button only
                // when the combo has items. With an empty combo those two keep their previous
                // state.
                if (this.dataGridView.SelectedRows.Count == 0)
                {
                    return;
                }

                string cmbParamAdvancingType = Convert.ToString(
                    this.dataGridView.SelectedRows[0].Cells[0].Value);
                cmbParamAdvancingType = cmbParamAdvancingType.Trim();
                
                // јійУ√ж“ЎЋ°"≤"
                if (!string.IsNullOrEmpty(cmbParamAdvancingType))
                {
                    this.buttonDelete.Enabled = true;
                    this.buttonAdd.Enabled = false;

                    // єо¬res4»Р‘Ртс√ЕёҐ—Ёо,«Т ≤(ЬкЬвЁ)
                    this.comboBoxAdvancingType.Enabled = false;
                    this.btnOtherAdd.Enabled = false;
                }
                else
                {
                    this.buttonDelete.Enabled = false;
                    this.buttonAdd.Enabled = true;
                
                    // res4
                    if (0 < this.comboBoxAdvancingType.Items.Count)
                    {
                        this.comboBoxAdvancingType.Enabled = true;
                        this.btnOtherAdd.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
            }
        }
        #endregion

        #region column divider double clicked

        //-----------------------------------------------------------------
        /// <summary>
        ///  јйЅйЊћ°¬єґьЖ µСЧ™ˆ…мЗҐ
        /// </summary>
        private void OnColumnDividerDoubleClickDataGridView(object sender,
            DataGridViewColumnDividerDoubleClickEventArgs e)
        {
            try
            {
                // Double-clicking a column divider sets every row back to a height of 41.
                foreach (DataGridViewRow row in (sender as DataGridView).Rows)
                {
                    row.Height = 41;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
            }
        }
        #endregion

        #region column widith changed

        //--------------------------------------------------------------------
        /// <summary>
        /// јйЅйЊћ°¬єґьЖ µС
        /// </summary>
        private void OnColumnWidthChangedDataGridView(object sender,
            DataGridViewColumnEventArgs e)
        {
            // Row heights are fitted again after a width change, since wrapped two-line cells may
            // need a different height.
            try
            {

                (sender as DataGridView).AutoResizeRows();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
            }
        }
        #endregion

        #region button excel clicked

        //--------------------------------------------------------------------
        // EXCELОћ¬
        private void OnClickButtonExcel(object sender, EventArgs e)
        {
            // Asks CM01900 for the reprint and revision flags. Cancel aborts; OK reads REPRINT and
            // REVISION, where 1 means set; any other result goes on with both flags false. One of
            // four reports is then chosen by filter and by event type and output with
            // prFlgItem.No.
            try
            {
                bool isReprint = false;
                bool isRevision = false;
                DialogResult res = PrimaryGears.ShowDialog("CM01900");
                SharedData data;
                int blnReprintCheck;
                int blnRevision;
                switch (res)
                {
                    //«Т(¬е)
                    case DialogResult.OK:
                        data =
                             PrimaryGears.GetSharedData("CM01900");
                        blnReprintCheck =
                            Convert.ToInt32(data.Volatilly["REPRINT"]);
                        blnRevision =
                            Convert.ToInt32(data.Volatilly["REVISION"]);

                        isReprint = (blnReprintCheck == 1);
                        isRevision = (blnRevision == 1);
   
                        break;
                    //«Т(16ji)
                    case DialogResult.Cancel:
                        return;
                    default:
                        break;
                }

                // radioButtonPlus selects the marked-only reports. Relay and LongRelayRace use the
                // team reports, all other events the individual reports.
                if (this.radioButtonPlus.Checked == true)
                {
                    // ≤мЌу
                    if (this.m_Data.SYUMOKUKUBUN
                            == AthleticEventMap.GetValue("Relay").Code
                            || this.m_Data.SYUMOKUKUBUN
                            == AthleticEventMap.GetValue(
                            "LongRelayRace").Code)
                    {
                        this.ChohyoPlusTeam(
                            UtilityEfml.BaseInfo.prFlgItem.No, isRevision, isReprint);
                    }
                    else
                    {
                        this.ChohyoPlusKyogisya(
                            UtilityEfml.BaseInfo.prFlgItem.No, isRevision, isReprint);
                    }
                }
                else
                {
                    // ≤мЌу
                    if (this.m_Data.SYUMOKUKUBUN
                        == AthleticEventMap.GetValue("Relay").Code
                            || this.m_Data.SYUMOKUKUBUN
                             == AthleticEventMap.GetValue(
                            "LongRelayRace").Code)
                    {
                        this.ChohyoAllTeam(
                            UtilityEfml.BaseInfo.prFlgItem.No, isRevision, isReprint);
                    }
                    else
                    {
                        this.ChohyoAllKyogisya(
                            UtilityEfml.BaseInfo.prFlgItem.No, isRevision, isReprint);
                    }
                }

            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
            }
        }
        #endregion

        #region button print clicked

        //--------------------------------------------------------------------
        /// <summary>
        /// ≤...”Ё√Ж÷Ає
        /// </summary>
        private void OnClickButtonPrint(object sender, EventArgs e)
        {
            // The same flow as the Excel button, but every report is output with prFlgItem.Yes.
            try
            {
                bool isReprint = false;
                bool isRevision = false;
                DialogResult res = PrimaryGears.ShowDialog(
                    "CM01900");
                SharedData data;
                int blnReprintCheck;
                int blnRevision;
                switch (res)
                {
                    //«Т(¬е)
                    case DialogResult.OK:
                        data =
                            PrimaryGears.GetSharedData("CM01900");
                        blnReprintCheck =
                            Convert.ToInt32(data.Volatilly["REPRINT"]);
                        blnRevision =
                            Convert.ToInt32(data.Volatilly["REVISION"]);

                        isReprint = (blnReprintCheck == 1);
                        isRevision = (blnRevision == 1);

                        break;
                    //«Т(16ji)
                    case DialogResult.Cancel:
                        return;
                    default:
                        break;
                }

                if (this.radioButtonPlus.Checked == true)
                {
                    // ≤мЌу
                    if (this.m_Data.SYUMOKUKUBUN
                        == AthleticEventMap.GetValue("Relay").Code
                            || this.m_Data.SYUMOKUKUBUN
                             == AthleticEventMap.GetValue(
                            "LongRelayRace").Code)
                    {
                        this.ChohyoPlusTeam(
                            UtilityEfml.BaseInfo.prFlgItem.Yes, isRevision, isReprint);
                    }
                    else
                    {
                        this.ChohyoPlusKyogisya(
                            UtilityEfml.BaseInfo.prFlgItem.Yes, isRevision, isReprint);
                    }
                }
                else
                {
                    // ≤мЌу
                    if (this.m_Data.SYUMOKUKUBUN
                        == AthleticEventMap.GetValue("Relay").Code
                            || this.m_Data.SYUMOKUKUBUN
                             == AthleticEventMap.GetValue(
                            "LongRelayRace").Code)
                    {
                        this.ChohyoAllTeam(
                           UtilityEfml.BaseInfo.prFlgItem.Yes, isRevision, isReprint);
                    }
                    else
                    {
                        this.ChohyoAllKyogisya(
                            UtilityEfml.BaseInfo.prFlgItem.Yes, isRevision, isReprint);
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
            }
        }
        #endregion

        #region combobox kiroku selected index changed

        //---------------------------------------------------------------------
        /// <summary>
        ///  јйЅйЊћ°¬єґьЖ µС
        /// </summary>
        /// <remarks>
        ///  јйЅйЊћ°¬єґьЖ µС
        /// </remarks>
        private void OnSelectedIndexChangedComboBoxKiroku(object sender,
            EventArgs e)
        {
            // Index 0 maps to the Manual code and index 1 to the Auto code of MeasurementDivision;
            // index 2 or -1 gives 0. The redraw afterwards formats records with SelectedIndex + 1,
            // read from the combo itself.
            try
            {
                // = 1/10
                if (this.comboBoxKiroku.SelectedIndex == 0)
                {
                    this.m_KirokuFlag = GenericCodeMap.GroupOf(
                        "MeasurementDivision").GetValue(
                        "Manual").Code;
                }
                // = 1/100  єў≤ЈƒйоЇ“Ёўэбк
                else if (this.comboBoxKiroku.SelectedIndex == 1)
                {
                    this.m_KirokuFlag = GenericCodeMap.GroupOf(
                       "MeasurementDivision").GetValue(
                       "Auto").Code;
                }
                // = 1/1000
                else
                {
                    this.m_KirokuFlag = 0;
                }

                this.DispPlus(false, true);


            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
            }
        }
        #endregion

        #region radio button  checked changed

        //--------------------------------------------------------------------
        /// <summary>
        /// јйЅйЊћ°¬єґьЖ µС
        /// </summary>
        private void OnCheckedChangedRadioButton(object sender, EventArgs e)
        {
            try
            {
                // Both radio buttons share the group box, so switching either one raises
                // radioButtonAll's CheckedChanged; the redraw then applies the marked-only or
                // all-entries filter.
                this.DispPlus(false, true);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
            }
        }
        #endregion

        #region CM02000 form key down

        //-----------------------------------------------------------------------
        /// <summary>
        ///  CM02000јйЅйЊћ°¬єґьЖ µС
        /// </summary>
        private void CM02000_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Return acts as Add and Delete acts as the delete button, each on the selected
                // row.
                if (e.KeyCode == Keys.Return ||
                    e.KeyCode == Keys.Return)
                {
                    this.OnClickButtonAdd(this.buttonAdd, new EventArgs());
                }
                else if (e.KeyCode == Keys.Delete)
                {
                    this.OnClickButtonDelete(this.buttonDelete, new EventArgs());
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
            }
        }
        #endregion
        #endregion

        #region “ЈҐ…ЎЋ АЁРйпю
        /// <summary>
        /// Joins the given strings, optionally separated by line breaks.
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private string MakeString(string[] str, bool isAddBr)
        {
            // Null or empty input returns an empty string.
            if (str == null)
            {
                return string.Empty;
            }
            if (str.Length == 0)
            {
                return string.Empty;
            }

            StringBuilder sb = new StringBuilder();
            // With isAddBr every element except the last is followed by a line break: {"A", "B"}
            // gives "A", a newline, then "B". Without it the result is "AB".
            for (int i = 0; i < str.Length; i++)
            {

                if (isAddBr && i != (str.Length - 1))
                {
                    sb.AppendLine(str[i]);
                }
                else
                {
                    sb.Append(str[i]);
                }
            }
            return sb.ToString();
        }
        #endregion

        #region Comment code gather
        //----------------------------------------------------------------------
        //Comment code gather
        private void SetCommentCode()
        {
            // The comment list is queried again on each activation. For each row whose
            // COMMENTRYAKU equals one of the three setting texts, the matching code is set, and
            // later rows overwrite earlier ones. A text that matches no row leaves the code from
            // before in place.
            this.m_DataSEL060a = ResultRegistration.ExecuteSQL_SEL060a();

            foreach (SQL_SEL060aUnit work in this.m_DataSEL060a)
            {
                if (work.COMMENTRYAKU == this.m_CommentStr3)
                {
                    this.mCommentDnfCode = work.COMMENTNO.ToString();
                }
                if (work.COMMENTRYAKU == this.m_CommentStr4)
                {
                    this.m_CommentDqCode = work.COMMENTNO.ToString();
                }
                if (work.COMMENTRYAKU == this.m_CommentStr5)
                {
                    this.m_CommentNmCode = work.COMMENTNO.ToString();
                }
            }            
        }
        #endregion

        #region SetComboBoxWidthByItemWidth
        //--------------------------------------------------------------------
        /// <summary>
        /// єЁ  Comboboxjµ∑»
        /// </summary>
        /// <param name="cmbParamTarget"></param>
        private void SetComboBoxWidthByItemWidth(ComboBox cmbParamTarget)
        {
            // The drop-down is made 20 pixels wider than the widest item's measured text, and only
            // ever widened, never narrowed.
            int intWidth = 0;

            for (int i = 0; i < cmbParamTarget.Items.Count; i++)
            {
                int itemWidht = TextRenderer.MeasureText(cmbParamTarget.Items[i].ToString(), cmbParamTarget.Font).Width;
                intWidth = Math.Max(intWidth, itemWidht);
            }
            intWidth += 20;
            if (cmbParamTarget.DropDownWidth < intWidth)
            {
                cmbParamTarget.DropDownWidth = intWidth;
            }
            return;
        }
        #endregion        

        #region advancing type
        //-------------------------------------------------------------------
        /// <summary>
        /// СЎТЌЇ жјцм≥Љ
        /// </summary>
        private void SetAdvancingComboBox()
        {
            // The list is rebuilt on each activation; the combo items are not cleared here but on
            // Deactivated.
            this.m_AdvancingCommentList.Clear();

            // Each SEL0125 row becomes a list entry with a zero count. Rows other than the
            // RankedByOrder and RankedByRecord codes also become combo items shown as
            // "short：meaning".
            foreach (SQL_SEL0125Unit unit in MasterMaintenance.ExecuteSQL_SEL0125())
            {
                //СЎТЌЇn
                ADVANCING_COMMENT_INFO advancingCommentInfo = new ADVANCING_COMMENT_INFO();
                advancingCommentInfo.COMMENT_NO = unit.COMMENTNO;
                advancingCommentInfo.COMMENT_RYAKU = unit.COMMENTRYAKU;
                advancingCommentInfo.COMMENT_IMI = unit.COMMENTIMI;
                advancingCommentInfo.CHECK_COUNT = 0;
                this.m_AdvancingCommentList.Add(advancingCommentInfo);

                if ((unit.COMMENTNO
                        != GenericCodeMap.GroupOf(
                        "AdvancingType")[
                        "RankedByOrder"].Code)
                        && (unit.COMMENTNO
                        != GenericCodeMap.GroupOf(
                        "AdvancingType")[
                        "RankedByRecord"].Code))
                {
                    string strToolTip =
                        string.Format("{0}：{1}",
                        unit.COMMENTRYAKU,
                        unit.COMMENTIMI);
                    this.comboBoxAdvancingType.Items.Add(strToolTip);
                }
            }

            // «а«Т
            if (0 < this.comboBoxAdvancingType.Items.Count)
            {
                // The first other-reason item is preselected, so btnOtherAdd always has a valid
                // index while the combo has items.
                SetComboBoxWidthByItemWidth(this.comboBoxAdvancingType);
                comboBoxAdvancingType.SelectedIndex = 0;
            }

        }

        //-----------------------------------------------------------------------
        /// <summary>
        /// Ћфоѓвјой∆Ґ≤—√”
        /// </summary>
        private void SetLabelAdvancingCountInit()
        {
            //(–≈я•іґЁЅоЅјіхЅоЅјж“іОЁ» “џFҐФО)
            lblAdvancing03.Text = string.Empty;
            // All eighteen name and count labels are cleared and stored in slot order, from
            // lblAdvancing03 to lblAdvancing20, before any names are filled in.
            this.m_lblAdvancings[0] = lblAdvancing03;
            lblAdvancing04.Text = string.Empty;
            this.m_lblAdvancings[1] = lblAdvancing04;
            lblAdvancing05.Text = string.Empty;
            this.m_lblAdvancings[2] = lblAdvancing05;
            lblAdvancing06.Text = string.Empty;
            this.m_lblAdvancings[3] = lblAdvancing06;
            lblAdvancing07.Text = string.Empty;
            this.m_lblAdvancings[4] = lblAdvancing07;
            lblAdvancing08.Text = string.Empty;
            this.m_lblAdvancings[5] = lblAdvancing08;
            lblAdvancing09.Text = string.Empty;
            this.m_lblAdvancings[6] = lblAdvancing09;
            lblAdvancing10.Text = string.Empty;
            this.m_lblAdvancings[7] = lblAdvancing10;
            lblAdvancing11.Text = string.Empty;
            this.m_lblAdvancings[8] = lblAdvancing11;
            lblAdvancing12.Text = string.Empty;
            this.m_lblAdvancings[9] = lblAdvancing12;
            lblAdvancing13.Text = string.Empty;
            this.m_lblAdvancings[10] = lblAdvancing13;
            lblAdvancing14.Text = string.Empty;
            this.m_lblAdvancings[11] = lblAdvancing14;
            lblAdvancing15.Text = string.Empty;
            this.m_lblAdvancings[12] = lblAdvancing15;
            lblAdvancing16.Text = string.Empty;
            this.m_lblAdvancings[13] = lblAdvancing16;
            lblAdvancing17.Text = string.Empty;
            this.m_lblAdvancings[14] = lblAdvancing17;
            lblAdvancing18.Text = string.Empty;
            this.m_lblAdvancings[15] = lblAdvancing18;
            lblAdvancing19.Text = string.Empty;
            this.m_lblAdvancings[16] = lblAdvancing19;
            lblAdvancing20.Text = string.Empty;
            this.m_lblAdvancings[17] = lblAdvancing20;


            viewAdvancing03.Text = string.Empty;
            this.m_lblViewAdvancings[0] = viewAdvancing03;
            viewAdvancing04.Text = string.Empty;
            this.m_lblViewAdvancings[1] = viewAdvancing04;
            viewAdvancing05.Text = string.Empty;
            this.m_lblViewAdvancings[2] = viewAdvancing05;
            viewAdvancing06.Text = string.Empty;
            this.m_lblViewAdvancings[3] = viewAdvancing06;
            viewAdvancing07.Text = string.Empty;
            this.m_lblViewAdvancings[4] = viewAdvancing07;
            viewAdvancing08.Text = string.Empty;
            this.m_lblViewAdvancings[5] = viewAdvancing08;
            viewAdvancing09.Text = string.Empty;
            this.m_lblViewAdvancings[6] = viewAdvancing09;
            viewAdvancing10.Text = string.Empty;
            this.m_lblViewAdvancings[7] = viewAdvancing10;
            viewAdvancing11.Text = string.Empty;
            this.m_lblViewAdvancings[8] = viewAdvancing11;
            viewAdvancing12.Text = string.Empty;
            this.m_lblViewAdvancings[9] = viewAdvancing12;
            viewAdvancing13.Text = string.Empty;
            this.m_lblViewAdvancings[10] = viewAdvancing13;
            viewAdvancing14.Text = string.Empty;
            this.m_lblViewAdvancings[11] = viewAdvancing14;
            viewAdvancing15.Text = string.Empty;
            this.m_lblViewAdvancings[12] = viewAdvancing15;
            viewAdvancing16.Text = string.Empty;
            this.m_lblViewAdvancings[13] = viewAdvancing16;
            viewAdvancing17.Text = string.Empty;
            this.m_lblViewAdvancings[14] = viewAdvancing17;
            viewAdvancing18.Text = string.Empty;
            this.m_lblViewAdvancings[15] = viewAdvancing18;
            viewAdvancing19.Text = string.Empty;
            this.m_lblViewAdvancings[16] = viewAdvancing19;
            viewAdvancing20.Text = string.Empty;
            this.m_lblViewAdvancings[17] = viewAdvancing20;

            // List entry i with COMMENT_NO above 2 and i up to 19 gets its short name in slot i -
            // 2 and a count of "0"; slots with no such entry stay blank.
            int maxIndex = 17;
            for (int i = 0; i < this.m_AdvancingCommentList.Count; i++)
            {
                if ((2 < this.m_AdvancingCommentList[i].COMMENT_NO)
                    && (i - 2 <= maxIndex))
                {
                    m_lblAdvancings[i - 2].Text = this.m_AdvancingCommentList[i].COMMENT_RYAKU;
                    m_lblViewAdvancings[i - 2].Text = "0";
                }
            }
        }
        #endregion

        #region јйЅйЊћ°–Б°
        //-----------------------------------------------------------------------
        /// <summary>
        /// јйЅйЊћ°–Б°
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private int CompareRankingJyuni(CM01700DataUnitEX x, CM01700DataUnitEX y)
        {
            // Sort keys in order: SYUKKETU ascending; positive records before records of 0 or
            // below; non-open before OPENFLG 1; PLUS 1 before all other marks, with PLUS 1 entries
            // ordered by JYUNI; then CompareKiroku ascending, JYUNI, KUMI and LANE.
            int result = 0;

            // єoµКЎэЌм¬
            result = x.SYUKKETU - y.SYUKKETU;
            if (result != 0)
            {
                return result;
            }

            // Їé ы»јҐҐЌйўЏ”≈ —Ёоє”Ё■
            int xKirokuChk = 0;
            int yKirokuChk = 0;
            // A record of 0 or below gets flag 1, so every entry without a positive record sorts
            // after all entries with one.
            if (x.KIROKU <= 0)
                xKirokuChk = 1;
            if (y.KIROKU <= 0)
                yKirokuChk = 1;
            result = xKirokuChk - yKirokuChk;
            if (result != 0)
            {
                return result;
            }

            

            // ≥й Бш—Ёо
            if (x.OPENFLG == 1
               && y.OPENFLG != 1)
            {
                return 1;
            }
            if (x.OPENFLG != 1
                && y.OPENFLG == 1)
            {
                return -1;
            }

            // је–Сс„Б°
            int xPlus = x.PLUS;
            int yPlus = y.PLUS;
            // Every PLUS other than 1 is mapped to int.MaxValue, so only PLUS 1 sorts ahead and
            // all other marks tie at this step; 1 - int.MaxValue cannot overflow.
            if (xPlus != 1)
            {
                xPlus = int.MaxValue;
            }
            if (yPlus != 1)
            {
                yPlus = int.MaxValue;
            }

            result = xPlus - yPlus;
            if (result != 0)
            {
                return result;
            }

            // ґбЕ°је–С>√ҐЅоє”√ж
            if ((xPlus == 1) && (yPlus == 1))
            {
                result = x.JYUNI - y.JYUNI;
                if (result != 0)
                {
                    return result;
                }
            }

            // јŇС—Ёов
            result = CompareKiroku(x, y);
            if (result != 0)
            {
                return result;
            }

            // …¬јЇЁЌё»љоµК°
            result = x.JYUNI - y.JYUNI;
            if (result != 0)
            {
                return result;
            }

            // ў е≤
            result = x.KUMI - y.KUMI;
            if (result != 0)
            {
                return result;
            }
            result = x.LANE - y.LANE;
            if (result != 0)
            {
                return result;
            }

            return result;

        }

        //-----------------------------------------------------------------------
        /// <summary>
        /// јйЅйЊћ°–Б°
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private int CompareRankingJyuni2(CM01700DataUnitEX x, CM01700DataUnitEX y)
        {
            // The same keys as CompareRankingJyuni, with two differences: among positive records,
            // entries whose COMMENT contains m_CommentNmCode sort first (nmChkY - nmChkX is -1
            // when only x has it), and records are compared by CompareKiroku2.
            int result = 0;

            // єoµКЎэЌм¬
            result = x.SYUKKETU - y.SYUKKETU;
            if (result != 0)
            {
                return result;
            }

            // Їé ы»јҐҐЌйўЏ”≈ —Ёоє”Ё■
            int xKirokuChk = 0;
            int yKirokuChk = 0;
            if (x.KIROKU <= 0)
                xKirokuChk = 1;
            if (y.KIROKU <= 0)
                yKirokuChk = 1;
            result = xKirokuChk - yKirokuChk;
            if (result != 0)
            {
                return result;
            }

            int nmChkX = 0;
            int nmChkY = 0;
            // COMMENT is split on commas and each token is compared whole, so a code of "1" does
            // not match a token "12".
            string[] commentIDsX = x.COMMENT.Split(',');
            foreach (var strw in commentIDsX)
            {
                if (strw == this.m_CommentNmCode)
                {
                    nmChkX = 1;
                    break;
                }
            }
            string[] commentIDsY = y.COMMENT.Split(',');
            foreach (var strw in commentIDsY)
            {
                if (strw == this.m_CommentNmCode)
                {
                    nmChkY = 1;
                    break;
                }
            }
            result = nmChkY - nmChkX;
            if (result != 0)
            {
                return result;
            }
            // ≥й Бш—Ёо
            if (x.OPENFLG == 1
               && y.OPENFLG != 1)
            {
                return 1;
            }
            if (x.OPENFLG != 1
                && y.OPENFLG == 1)
            {
                return -1;
            }

            // је–Сс„Б°
            int xPlus = x.PLUS;
            int yPlus = y.PLUS;
            if (xPlus != 1)
            {
                xPlus = int.MaxValue;
            }
            if (yPlus != 1)
            {
                yPlus = int.MaxValue;
            }

            result = xPlus - yPlus;
            if (result != 0)
            {
                return result;
            }

            // ґбЕ°је–С>√ҐЅоє”√ж
            if ((xPlus == 1) && (yPlus == 1))
            {
                result = x.JYUNI - y.JYUNI;
                if (result != 0)
                {
                    return result;
                }
            }

            // јŇС—Ёов
            result = CompareKiroku2(x, y);
            if (result != 0)
            {
                return result;
            }

            // …¬јЇЁЌё»љоµК°
            result = x.JYUNI - y.JYUNI;
            if (result != 0)
            {
                return result;
            }

            // ў е≤
            result = x.KUMI - y.KUMI;
            if (result != 0)
            {
                return result;
            }
            result = x.LANE - y.LANE;
            if (result != 0)
            {
                return result;
            }

            return result;

        }
        //-----------------------------------------------------------------------
        /// <summary>
        /// јйЅйЊћ°–Б°
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private int CompareRankingKiroku(CM01700DataUnitEX x, CM01700DataUnitEX y)
        {
            // Has no attendance key: positive records first, non-open first, then CompareKiroku
            // ascending, JYUNI, and KYOGISYANO as the final tie-break.
            int result = 0;

            // Їé ы»јҐҐЌйўЏ”≈ —Ёоє”Ё■
            int xKirokuChk = 0;
            int yKirokuChk = 0;
            if (x.KIROKU <= 0)
                xKirokuChk = 1;
            if (y.KIROKU <= 0)
                yKirokuChk = 1;
            result = xKirokuChk - yKirokuChk;
            if (result != 0)
            {
                return result;
            }


            // ≥й Бш—Ёо
            if (x.OPENFLG == 1
               && y.OPENFLG != 1)
            {
                return 1;
            }
            if (x.OPENFLG != 1
                && y.OPENFLG == 1)
            {
                return -1;
            }

            // јŇС—Ёов
            result = CompareKiroku(x, y);
            if (result != 0)
            {
                return result;
            }

            // …¬јЇЁЌё»љоµК°
            result = x.JYUNI - y.JYUNI;
            if (result != 0)
            {
                return result;
            }

            // ў е≤
            result = x.KYOGISYANO - y.KYOGISYANO;
            return result;

        }

        //-----------------------------------------------------------------------
        /// <summary>
        /// јйЅйЊћ°–Б°
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private int CompareRankingKirokuDesc(CM01700DataUnitEX x, CM01700DataUnitEX y)
        {
            // Used for the initial sort when IsTrack is false. Attendance, positive record,
            // entries carrying the m_CommentNmCode comment first, non-open first, PLUS 1 first
            // with JYUNI, then higher records first, KUMI and LANE.
            int result = 0;

            // єoµКЎэЌм¬
            result = x.SYUKKETU - y.SYUKKETU;
            if (result != 0)
            {
                return result;
            }


            // Їé ы»јҐҐЌйўЏ”≈ —Ёоє”Ё■
            int xKirokuChk = 0;
            int yKirokuChk = 0;
            if (x.KIROKU <= 0)
                xKirokuChk = 1;
            if (y.KIROKU <= 0)
                yKirokuChk = 1;
            result = xKirokuChk - yKirokuChk;
            if (result != 0)
            {
                return result;
            }

            int nmChkX = 0;
            int nmChkY = 0;
            string[] commentIDsX = x.COMMENT.Split(',');
            foreach (var strw in commentIDsX)
            {
                if (strw == this.m_CommentNmCode)
                {
                    nmChkX = 1;
                    break;
                }
            }
            string[] commentIDsY = y.COMMENT.Split(',');
            foreach (var strw in commentIDsY)
            {
                if (strw == this.m_CommentNmCode)
                {
                    nmChkY = 1;
                    break;
                }
            }
            result = nmChkY - nmChkX;
            if (result != 0)
            {
                return result;
            }
            // ≥й Бш—Ёо
            if (x.OPENFLG == 1
               && y.OPENFLG != 1)
            {
                return 1;
            }
            if (x.OPENFLG != 1
                && y.OPENFLG == 1)
            {
                return -1;
            }

            // је–Сс„Б°
            int xPlus = x.PLUS;
            int yPlus = y.PLUS;
            if (xPlus != 1)
            {
                xPlus = int.MaxValue;
            }
            if (yPlus != 1)
            {
                yPlus = int.MaxValue;
            }

            result = xPlus - yPlus;
            if (result != 0)
            {
                return result;
            }

            // ґбЕ°је–С>√ҐЅоє”√ж
            if ((xPlus == 1) && (yPlus == 1))
            {
                result = x.JYUNI - y.JYUNI;
                if (result != 0)
                {
                    return result;
                }
            }

            // јŇС—Ёо
            result = CompareKirokuDesc(x, y);
            if (result != 0)
            {
                return result;
            }

            // ў е≤
            result = x.KUMI - y.KUMI;
            if (result != 0)
            {
                return result;
            }
            result = x.LANE - y.LANE;
            return result;

        }

        //-----------------------------------------------------------------------
        /// <summary>
        /// јйЅйЊћ°–Б°
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private int CompareRankingKirokuAfter(CM01700DataUnitEX x, CM01700DataUnitEX y)
        {
            // Used after GetRankedByRecord_new. Attendance, positive record, m_CommentNmCode
            // entries first, non-open first and PLUS 1 first as before, then RANKING ascending
            // with 0 mapped to int.MaxValue so unranked entries go last, then JYUNI among PLUS 1
            // entries, KUMI and LANE.
            int result = 0;

            // єoµКЎэЌм¬
            result = x.SYUKKETU - y.SYUKKETU;
            if (result != 0)
            {
                return result;
            }

            // Їé ы»јҐҐЌйўЏ”≈ —Ёоє”Ё■
            int xKirokuChk = 0;
            int yKirokuChk = 0;
            if (x.KIROKU <= 0)
                xKirokuChk = 1;
            if (y.KIROKU <= 0)
                yKirokuChk = 1;
            result = xKirokuChk - yKirokuChk;
            if (result != 0)
            {
                return result;
            }

            int nmChkX = 0;
            int nmChkY = 0;
            string[] commentIDsX = x.COMMENT.Split(',');
            foreach (var strw in commentIDsX)
            {
                if (strw == this.m_CommentNmCode)
                {
                    nmChkX = 1;
                    break;
                }
            }
            string[] commentIDsY = y.COMMENT.Split(',');
            foreach (var strw in commentIDsY)
            {
                if (strw == this.m_CommentNmCode)
                {
                    nmChkY = 1;
                    break;
                }
            }
            result = nmChkY - nmChkX;
            if (result != 0)
            {
                return result;
            }

            // ≥й Бш—Ёо
            if (x.OPENFLG == 1
               && y.OPENFLG != 1)
            {
                return 1;
            }
            if (x.OPENFLG != 1
                && y.OPENFLG == 1)
            {
                return -1;
            }

            // је–Сс„Б°
            int xPlus = x.PLUS;
            int yPlus = y.PLUS;
            if (xPlus != 1)
            {
                xPlus = int.MaxValue;
            }
            if (yPlus != 1)
            {
                yPlus = int.MaxValue;
            }

            result = xPlus - yPlus;
            if (result != 0)
            {
                return result;
            }

            // їў“
            int xRanking = x.RANKING;
            int yRanking = y.RANKING;
            if (xRanking == 0)
            {
                xRanking = int.MaxValue;
            }
            if (yRanking == 0)
            {
                yRanking = int.MaxValue;
            }

            result = xRanking - yRanking;
            if (result != 0)
            {
                return result;
            }

            // ґбЕ°је–С>√ҐЅоє”√ж°јЯ¬Ё 	 (єќтёЇ1Я¬Є¬“)
            if ((xPlus == 1) && (yPlus == 1))
            {
                result = x.JYUNI - y.JYUNI;
                if (result != 0)
                {
                    return result;
                }
            }

            // ў е≤
            result = x.KUMI - y.KUMI;
            if (result != 0)
            {
                return result;
            }

            result = x.LANE - y.LANE;
            return result;

        }
        //-----------------------------------------------------------------------
        /// <summary>
        /// јҐЯ¬Ё 	“‚
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private int CompareKiroku(CM01700DataUnitEX x, CM01700DataUnitEX y)
        {
            // Records are compared in truncated thousandths: 10.5 gives 10500 and 10.5678 gives
            // 10567. Both -0.001 and 0 become int.MaxValue, so entries without a record sort after
            // every timed entry.
            int valueX = (x.KIROKU == -0.001M) ? 0 : Convert.ToInt32(
                Math.Truncate(x.KIROKU * 1000));
            int valueY = (y.KIROKU == -0.001M) ? 0 : Convert.ToInt32(
                Math.Truncate(y.KIROKU * 1000));

            if (valueX == 0)
            {
                valueX = int.MaxValue;
            }
            if (valueY == 0)
            {
                valueY = int.MaxValue;
            }

            return valueX - valueY;
        }

        // ўЭЌдО‘ВнЎЌ“иЅмўзьТ 
        //----------------------------------------------------------
        private int CompareKiroku2(CM01700DataUnitEX x, CM01700DataUnitEX y)
        {
            // Each record is first converted by ConvertToRecordForRanking, with the entry's
            // EXTEND2 parsed as the method (empty gives 0); -0.001 is left as it is. The result is
            // compared like CompareKiroku.
            decimal xRecord = x.KIROKU;
            if (x.KIROKU != -0.001M)
                xRecord = ConvertToRecordForRanking(m_Data.KIROKUKUBUN,
                    (String.IsNullOrEmpty(x.EXTEND2)) ? 0 : Convert.ToInt32(x.EXTEND2), x.KIROKU);

            decimal yRecord = y.KIROKU;
            if (y.KIROKU != -0.001M)
                yRecord = ConvertToRecordForRanking(m_Data.KIROKUKUBUN,
                    (String.IsNullOrEmpty(y.EXTEND2)) ? 0 : Convert.ToInt32(y.EXTEND2), y.KIROKU);

            int valueX = (xRecord == -0.001M) ? 0 : Convert.ToInt32(
                Math.Truncate(xRecord * 1000));
            int valueY = (yRecord == -0.001M) ? 0 : Convert.ToInt32(
                Math.Truncate(yRecord * 1000));

            if (valueX == 0)
            {
                valueX = int.MaxValue;
            }
            if (valueY == 0)
            {
                valueY = int.MaxValue;
            }

            return valueX - valueY;
        }
        //-----------------------------------------------------------------------
        /// <summary>
        /// јйЅй Бш(јҐЯ¬Ё 	“jµЎ)
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private int CompareKirokuDesc(CM01700DataUnitEX x, CM01700DataUnitEX y)
        {
            // Truncated thousandths, larger first. -0.001 becomes 0 and sorts among the smallest
            // values; 0 needs no special case, since it is already last among non-negative
            // records.
            int valueX = (x.KIROKU == -0.001M) ? 0 : Convert.ToInt32(
                Math.Truncate(x.KIROKU * 1000));
            int valueY = (y.KIROKU == -0.001M) ? 0 : Convert.ToInt32(
                Math.Truncate(y.KIROKU * 1000));

            return valueY - valueX;

        }

        //-----------------------------------------------------------------------
        /// <summary>
        /// јйЅйЊћ°–Б° (јҐЯ¬Ё 	“¬»/Ќй(јйўЏ»Д4 је—°Ќй,2Ю “ЇЌй))
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private int CompareKaze(
            CM01700DataUnitEX x, CM01700DataUnitEX y)
        {
            // Wind in thousandths with null as int.MaxValue and empty as 0; returns 1, -1 or 0 in
            // ascending order. Example: "1.2" against "-0.5" compares 1200 with -500 and returns
            // 1.
            int result = 1;

            int valueX = (x.KAZE != null) ? 
                ((x.KAZE == string.Empty) ? 0 : 
                Convert.ToInt32(Convert.ToDecimal(x.KAZE) * 1000)) : int.MaxValue;
            int valueY = (y.KAZE != null) ? 
                ((y.KAZE == string.Empty) ? 0 : 
                 Convert.ToInt32(Convert.ToDecimal(y.KAZE) * 1000)) : int.MaxValue;

            if (valueX > valueY)
            {
                return result;
            }
            result = -1;
            if (valueX < valueY)
            {
                return result;
            }
            result = 0;
            return result;

        }

        #endregion

        #region Print Watch
        /// <summary>
        /// Runs after fixation is saved. Asks CM01900 for the flags again and outputs the
        /// marked-only team or individual report with prFlgItem.WithoutExcel; Cancel skips all
        /// printing. Every exception is logged only.
        /// </summary>
        private void ExcutePrintWatch()
        {
            try
            {
                bool isReprint = false;
                bool isRevision = false;
                // ≤пТ ЬкЬвЁ»—йУ
                DialogResult res = PrimaryGears.ShowDialog(
                    "CM01900");
                SharedData data;
                int blnReprintCheck;
                int blnRevision;
                switch (res)
                {
                    //«Т(¬е)
                    case DialogResult.OK:
                        data =
                            PrimaryGears.GetSharedData("CM01900");
                        blnReprintCheck =
                            Convert.ToInt32(data.Volatilly["REPRINT"]);
                        blnRevision =
                            Convert.ToInt32(data.Volatilly["REVISION"]);

                        isReprint = (blnReprintCheck == 1);
                        isRevision = (blnRevision == 1);

                        break;
                    //«Т(16ji)
                    case DialogResult.Cancel:
                        return;
                    default:
                        break;
                }

                // ≤мЌу
                if (this.m_Data.SYUMOKUKUBUN
                    == AthleticEventMap.GetValue("Relay").Code
                        || this.m_Data.SYUMOKUKUBUN
                         == AthleticEventMap.GetValue(
                        "LongRelayRace").Code)
                {
                    this.ChohyoPlusTeam(
                        UtilityEfml.BaseInfo.prFlgItem.WithoutExcel, isRevision, isReprint);
                }
                else
                {
                    this.ChohyoPlusKyogisya(
                        UtilityEfml.BaseInfo.prFlgItem.WithoutExcel, isRevision, isReprint);
                }

                // јйЅй——Ё√	мЌу
                if (CommonFunctions.IsTrack(m_Data.SYUMOKUKUBUN))
                {
                    // When IsTrack is true and the round-result output setting is Shinsyutu or
                    // All, an extra image request for this round, group 0, is registered with the
                    // same revision and reprint flags.
                    int kirokuOutputKb = PrimaryGears.GetPrintingObserverRoundResultOutputKbn();
                    if (kirokuOutputKb == GenericCodeMap.GroupOf("PrintingRoundRisultOutputKbn")["Shinsyutu"].Code ||
                        kirokuOutputKb == GenericCodeMap.GroupOf("PrintingRoundRisultOutputKbn")["All"].Code)
                    {
                        ExtraImageRecorder.Register(new ExtraImageData()
                        {
                            CompetitionNo = this.m_TaikaiNo,
                            EventNo = this.m_Data.KYOGINO,
                            SubNo = this.m_Data.SUBNO,
                            RoundNo = this.m_Data.PREROUNDNO,
                            GroupNo = 0,
                            DataType = DataType.RandC2,
                            RequestType = RequestType.Kirokubi,
                            TargetFilePath = string.Empty,
                            KaiteiFlg = isRevision,
                            RePrintFlg = isReprint,
                            TukaInfoNonDispFlg = false
                        });
                    }
                }

            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ErrorTrace, ex);
            }
        }

        //--------------------------------------------------------------------
        /// <summary>
        ///  јюЌ”јқ∆іРўЅВЋ™Эюіќ∆ µС
        /// </summary>
        /// <remarks>
        ///  јюЌ”јқ∆іРўЅВЋ™Эюіќ∆ µС
        /// </remarks>
        private void ChohyoAllKyogisya(
            UtilityEfml.BaseInfo.prFlgItem fimParamIsExecelVisible, bool blnParamIsRevision, bool blnParamIsReprint)
        {
            // Builds a one-table DataSet of all entries and passes it, with the round keys
            // (PREROUNDNO as ROUNDNO) and the flags, to the C050303 output.
            DataSet resultSet = new DataSet();
            resultSet.Tables.Add(GetDataSetForAll());

            UtilityEfml.ProgramOrganization.C050303 outputData =
                new UtilityEfml.ProgramOrganization.C050303();
            outputData.TAIKAINO = this.m_TaikaiNo;
            outputData.KYOGINO = this.m_Data.KYOGINO;
            outputData.SUBNO = this.m_Data.SUBNO;
            outputData.ROUNDNO = this.m_Data.PREROUNDNO;
            outputData.SAIHAKKOU = blnParamIsReprint;
            outputData.KAITEI = blnParamIsRevision;
            outputData.prflg = fimParamIsExecelVisible;
            outputData.ResultSet = resultSet;

            UtilityEfml.MakeExcelIFClass makeExcelIfClass = 
                new UtilityEfml.MakeExcelIFClass();

            makeExcelIfClass.Output(outputData);
        }

        //--------------------------------------------------------------------
        /// <summary>
        ///  “ЈҐЅаЅаЅЊ°љоіќ∆ µС
        /// </summary>
        /// <remarks>
        ///  “ЈҐЅаЅаЅЊ°љоіќ∆ µС
        /// </remarks>
        private void ChohyoPlusKyogisya(
            UtilityEfml.BaseInfo.prFlgItem fimParamIsExecelVisible, bool blnParamIsRevision, bool blnParamIsReprint)
        {
            // The same as ChohyoAllKyogisya, but with marked entries only and the C050301 output.
            DataSet resultSet = new DataSet();
            resultSet.Tables.Add(GetDataSetForPlus());

            UtilityEfml.ProgramOrganization.C050301 outputData =
                new UtilityEfml.ProgramOrganization.C050301();
            outputData.TAIKAINO = this.m_TaikaiNo;
            outputData.KYOGINO = this.m_Data.KYOGINO;
            outputData.SUBNO = this.m_Data.SUBNO;
            outputData.ROUNDNO = this.m_Data.PREROUNDNO;
            outputData.SAIHAKKOU = blnParamIsReprint;
            outputData.KAITEI = blnParamIsRevision;
            outputData.prflg = fimParamIsExecelVisible;
            outputData.ResultSet = resultSet;

            UtilityEfml.MakeExcelIFClass makeExcelIfClass =
                new UtilityEfml.MakeExcelIFClass();

            makeExcelIfClass.Output(outputData);
        }

        //--------------------------------------------------------------------
        /// <summary>
        ///  ТЅЛзУ“љВЋ™Эюіќ∆ µС
        /// </summary>
        /// <remarks>
        ///  ТЅЛзУ“љВЋ™Эюіќ∆ µС
        /// </remarks>
        private void ChohyoAllTeam(
            UtilityEfml.BaseInfo.prFlgItem fimParamIsExecelVisible, bool blnParamIsRevision, bool blnParamIsReprint)
        {
            // Team report of all entries through C050503; its table uses the team column layout of
            // GetDataSetForAllTeam.
            DataSet resultSet = new DataSet();
            resultSet.Tables.Add(GetDataSetForAllTeam());

            UtilityEfml.ProgramOrganization.C050503 outputData =
                new UtilityEfml.ProgramOrganization.C050503();
            outputData.TAIKAINO = this.m_TaikaiNo;
            outputData.KYOGINO = this.m_Data.KYOGINO;
            outputData.SUBNO = this.m_Data.SUBNO;
            outputData.ROUNDNO = this.m_Data.PREROUNDNO;
            outputData.prflg = fimParamIsExecelVisible;
            outputData.SAIHAKKOU = blnParamIsReprint;
            outputData.KAITEI = blnParamIsRevision;
            outputData.ResultSet = resultSet;

            UtilityEfml.MakeExcelIFClass makeExcelIfClass =
                new UtilityEfml.MakeExcelIFClass();

            makeExcelIfClass.Output(outputData);
        }

        //--------------------------------------------------------------------
        /// <summary>
        ///  ТечкЬЏПзУ“љВЋ™Эюіќ∆ µС
        /// </summary>
        /// <remarks>
        ///  ТечкЬЏПзУ“љВЋ™Эюіќ∆ µС
        /// </remarks>
        private void ChohyoPlusTeam(
            UtilityEfml.BaseInfo.prFlgItem fimParamIsExecelVisible, bool blnParamIsRevision, bool blnParamIsReprint)
        {
            // Team report of marked entries through C050501; ExcutePrintWatch also calls it after
            // fixation.
            DataSet resultSet = new DataSet();
            resultSet.Tables.Add(GetDataSetForPlusTeam());

            UtilityEfml.ProgramOrganization.C050501 outputData =
                new UtilityEfml.ProgramOrganization.C050501();
            outputData.TAIKAINO = this.m_TaikaiNo;
            outputData.KYOGINO = this.m_Data.KYOGINO;
            outputData.SUBNO = this.m_Data.SUBNO;
            outputData.ROUNDNO = this.m_Data.PREROUNDNO;
            outputData.SAIHAKKOU = blnParamIsReprint;
            outputData.KAITEI = blnParamIsRevision;
            outputData.prflg = fimParamIsExecelVisible;
            outputData.ResultSet = resultSet;

            UtilityEfml.MakeExcelIFClass makeExcelIfClass =
                new UtilityEfml.MakeExcelIFClass();

            makeExcelIfClass.Output(outputData);
        }

        //------------------------------------------------------------------------
        /// <summary>
        /// јйўЏЎЈ•Єп(»ќЋ √Ж√ѓЎЌйўЏ)?
        /// </summary>
        /// <remarks>
        /// јйўЏЎЈ•Єп(»ќЋ √Ж√ѓЎЌйўЏ)?
        /// </remarks>
        private DataTable GetDataSetForAll()
        {
            // The column order must match the order of the Rows.Add arguments below. RANK, JYUNI
            // and PREROUNDNO are Int32; columns added without a type are string columns, so the
            // other values are stored as text.
            DataTable dtParamDataSet = new DataTable();
            dtParamDataSet.Columns.Add("PLUS");
            dtParamDataSet.Columns.Add("RANK", System.Type.GetType("System.Int32"));
            dtParamDataSet.Columns.Add("KIROKU");
            dtParamDataSet.Columns.Add("KIROKUFLG");

            dtParamDataSet.Columns.Add("KUMINO");
           
            dtParamDataSet.Columns.Add("LANE");

            dtParamDataSet.Columns.Add("JYUNI", System.Type.GetType("System.Int32"));
            dtParamDataSet.Columns.Add("NUMBER");
            dtParamDataSet.Columns.Add("KYOGISYAMEI");
            dtParamDataSet.Columns.Add("SEINEN");
            dtParamDataSet.Columns.Add("GAKUNEN");
            dtParamDataSet.Columns.Add("KYOGISYAKANA");
            dtParamDataSet.Columns.Add("KOJINSYOZOKUTIMEI");
            dtParamDataSet.Columns.Add("SYOZOKUMEI");
            dtParamDataSet.Columns.Add("SYOZOKUKANA");
            dtParamDataSet.Columns.Add("OPENFLG");
            dtParamDataSet.Columns.Add("KAZE");
            dtParamDataSet.Columns.Add("KIROKUCOMMENT");
            dtParamDataSet.Columns.Add("PREROUNDNO", System.Type.GetType("System.Int32"));
            //КоЁа
            foreach (CM01700DataUnitEX work in this.m_Data.LIST)
            {
                // Sort key for the place column: Absence gives int.MaxValue, open with KIROKU 0
                // gives int.MaxValue - 1, non-open with KIROKU 0 gives int.MaxValue - 2, and open
                // with a record gives int.MaxValue - 3; every other entry keeps its JYUNI. Only
                // KIROKU equal to 0 counts as no record here.
                int jyuni = work.JYUNI;
                if (work.SYUKKETU == GenericCodeMap.GroupOf(
                    "Attendance")[
                    "Absence"].Code)
                {
                    jyuni = int.MaxValue;
                }
                else if ((work.OPENFLG == 1) && (work.KIROKU == 0))
                {
                    jyuni = (int.MaxValue - 1);
                }
                else if (((work.OPENFLG == 0) || (work.OPENFLG == int.MinValue))
                    && (work.KIROKU == 0))
                {
                    jyuni = (int.MaxValue - 2);
                }
                else if ((work.OPENFLG == 1) && (work.KIROKU != 0))
                {
                    jyuni = (int.MaxValue - 3);
                }
                // When IsTrack is true, SelectedIndex 0, 1 and any other index map to 1, 2 and 5;
                // otherwise 0. DispPlus instead uses SelectedIndex + 1, which gives 3 for the
                // third item.
                int kirokuFlag = 0;
                if (CommonFunctions.IsTrack(m_Data.SYUMOKUKUBUN))
                {
                   

                    if (this.comboBoxKiroku.SelectedIndex == 0)
                    {
                        kirokuFlag = 1;
                    }
                    else if (this.comboBoxKiroku.SelectedIndex == 1)
                    {
                        kirokuFlag = 2;
                    }
                    else
                    {
                        kirokuFlag = 5;
                    }
                }

                // NUMBER is NUMBER1 and NUMBER2 joined with no separator, as in the grid.
                dtParamDataSet.Rows.Add(
                    work.PLUS,
                    work.RANKING,
                    work.KIROKU,
                    kirokuFlag,
                    work.KUMI,
                    work.LANE,
                    jyuni,
                    work.NUMBER1+work.NUMBER2.ToString(),
                    work.KYOGISYAMEI,
                    work.SEINEN,
                    work.GAKUNEN,
                    work.KYOGISYAKANA,
                    work.KOJINSYOZOKUTIMEI,
                    work.SYOZOKUMEI,
                    work.SYOZOKUKANA,
                    work.OPENFLG,
                    work.KAZE,
                    this.SetCommentForKiroku(
                        work.SYUKKETU, work.COMMENT),
                    m_Data.PREROUNDNO);
            }

            return dtParamDataSet;

        }

        //------------------------------------------------------------------------
        /// <summary>
        /// “ЅАЅаЅЊ°(»ќЋ √Ж√ѓЎЌйўЏ)?
        /// </summary>
        /// <remarks>
        /// “ЅАЅаЅЊ°(»ќЋ √Ж√ѓЎЌйўЏ)?
        /// </remarks>
        private DataTable GetDataSetForPlus()
        {
            // The same columns and place key as GetDataSetForAll, but only entries with PLUS above
            // 0 are added.
            DataTable dtParamDataSet = new DataTable();
            dtParamDataSet.Columns.Add("PLUS");
            dtParamDataSet.Columns.Add("RANK", System.Type.GetType("System.Int32"));
            dtParamDataSet.Columns.Add("KIROKU");
            dtParamDataSet.Columns.Add("KIROKUFLG");

            dtParamDataSet.Columns.Add("KUMINO");

            dtParamDataSet.Columns.Add("LANE");

            dtParamDataSet.Columns.Add("JYUNI", System.Type.GetType("System.Int32"));
            dtParamDataSet.Columns.Add("NUMBER");
            dtParamDataSet.Columns.Add("KYOGISYAMEI");
            dtParamDataSet.Columns.Add("SEINEN");
            dtParamDataSet.Columns.Add("GAKUNEN");
            dtParamDataSet.Columns.Add("KYOGISYAKANA");
            dtParamDataSet.Columns.Add("KOJINSYOZOKUTIMEI");
            dtParamDataSet.Columns.Add("SYOZOKUMEI");
            dtParamDataSet.Columns.Add("SYOZOKUKANA");
            dtParamDataSet.Columns.Add("OPENFLG");
            dtParamDataSet.Columns.Add("KAZE");
            dtParamDataSet.Columns.Add("KIROKUCOMMENT");
            dtParamDataSet.Columns.Add("PREROUNDNO", System.Type.GetType("System.Int32"));

            //КоЁа
            foreach (CM01700DataUnitEX work in this.m_Data.LIST)
            {
                int jyuni = work.JYUNI;
                if (work.SYUKKETU == GenericCodeMap.GroupOf(
                    "Attendance")[
                    "Absence"].Code)
                {
                    jyuni = int.MaxValue;
                }
                else if ((work.OPENFLG == 1) && (work.KIROKU == 0))
                {
                    jyuni = (int.MaxValue - 1);
                }
                else if (((work.OPENFLG == 0) || (work.OPENFLG == int.MinValue))
                    && (work.KIROKU == 0))
                {
                    jyuni = (int.MaxValue - 2);
                }
                else if ((work.OPENFLG == 1) && (work.KIROKU != 0))
                {
                    jyuni = (int.MaxValue - 3);
                }
                int kirokuFlag = 0;
                if (CommonFunctions.IsTrack(m_Data.SYUMOKUKUBUN))
                {

                    if (this.comboBoxKiroku.SelectedIndex == 0)
                    {
                        kirokuFlag = 1;
                    }
                    else if (this.comboBoxKiroku.SelectedIndex == 1)
                    {
                        kirokuFlag = 2;
                    }
                    else
                    {
                        kirokuFlag = 5;
                    }
                }

                // The place key and format flag are computed for every entry, while only marked
                // entries are added as rows.
                if (work.PLUS > 0)
                {
                    dtParamDataSet.Rows.Add(
                        work.PLUS,
                        work.RANKING,
                        work.KIROKU,
                        kirokuFlag,
                        work.KUMI,
                        work.LANE,
                        jyuni,
                        work.NUMBER1 + work.NUMBER2.ToString(),
                        work.KYOGISYAMEI,
                        work.SEINEN,
                        work.GAKUNEN,
                        work.KYOGISYAKANA,
                        work.KOJINSYOZOKUTIMEI,
                        work.SYOZOKUMEI,
                        work.SYOZOKUKANA,
                        work.OPENFLG,
                        work.KAZE,
                        this.SetCommentForKiroku(
                            work.SYUKKETU, work.COMMENT),
                        m_Data.PREROUNDNO);
                }
            }
            return dtParamDataSet;
        }

        //------------------------------------------------------------------------
        /// <summary>
        /// ЅьБш“ЁҐ…(»ќЋ √Ж√ѓЎЌйўЏ)?
        /// </summary>
        /// <remarks>
        /// ЅьБш“ЁҐ…(»ќЋ √Ж√ѓЎЌйўЏ)?
        /// </remarks>
        private DataTable GetDataSetForAllTeam()
        {
            // Team layout: rank first, KYOGISYANO instead of NUMBER, SYOZOKUTIMEI instead of the
            // individual fields. The place key and format flag follow the same rules as
            // GetDataSetForAll.
            DataTable dtParamDataSet = new DataTable();
            dtParamDataSet.Columns.Add("RANK", System.Type.GetType("System.Int32"));
            dtParamDataSet.Columns.Add("KYOGISYANO");
            dtParamDataSet.Columns.Add("KYOGISYAMEI");
            dtParamDataSet.Columns.Add("KYOGISYAKANA");
            dtParamDataSet.Columns.Add("KIROKU");

            dtParamDataSet.Columns.Add("KIROKUFLG");
            dtParamDataSet.Columns.Add("KUMINO");
           
            dtParamDataSet.Columns.Add("LANE");

            dtParamDataSet.Columns.Add("JYUNI", System.Type.GetType("System.Int32"));
            dtParamDataSet.Columns.Add("PLUS");
            dtParamDataSet.Columns.Add("OPENFLG");
            dtParamDataSet.Columns.Add("SYOZOKUMEI");
            dtParamDataSet.Columns.Add("SYOZOKUTIMEI");
            dtParamDataSet.Columns.Add("KIROKUCOMMENT");
            dtParamDataSet.Columns.Add("PREROUNDNO", System.Type.GetType("System.Int32"));

            //КоЁа
            foreach (CM01700DataUnitEX work in this.m_Data.LIST)
            {
                int jyuni = work.JYUNI;
                if (work.SYUKKETU == GenericCodeMap.GroupOf(
                    "Attendance")[
                    "Absence"].Code)
                {
                    jyuni = int.MaxValue;
                }
                else if ((work.OPENFLG == 1) && (work.KIROKU == 0))
                {
                    jyuni = (int.MaxValue - 1);
                }
                else if (((work.OPENFLG == 0) || (work.OPENFLG == (int.MinValue)))
                    && (work.KIROKU == 0))
                {
                    jyuni = (int.MaxValue - 2);
                }
                else if ((work.OPENFLG == 1) && (work.KIROKU != 0))
                {
                    jyuni = (int.MaxValue - 3);
                }
                int kirokuFlag = 0;
                if (CommonFunctions.IsTrack(m_Data.SYUMOKUKUBUN))
                {

                    if (this.comboBoxKiroku.SelectedIndex == 0)
                    {
                        kirokuFlag = 1;
                    }
                    else if (this.comboBoxKiroku.SelectedIndex == 1)
                    {
                        kirokuFlag = 2;
                    }
                    else
                    {
                        kirokuFlag = 5;
                    }
                }

                dtParamDataSet.Rows.Add(
                        work.RANKING,
                        work.KYOGISYANO,
                        work.KYOGISYAMEI,
                        work.KYOGISYAKANA,
                        work.KIROKU,
                        kirokuFlag,
                        work.KUMI,
                        work.LANE,
                        jyuni,
                        work.PLUS,
                        work.OPENFLG,
                        work.SYOZOKUMEI,
                        work.SYOZOKUTIMEI,
                        this.SetCommentForKiroku(
                           work.SYUKKETU, work.COMMENT),
                        m_Data.PREROUNDNO);
            }

            return dtParamDataSet;

        }

        //------------------------------------------------------------------------
        /// <summary>
        /// “Ёү®“ЈҐ…(»ќЋ √Ж√ѓЎЌйўЏ)?
        /// </summary>
        /// <remarks>
        /// “Ёү®“ЈҐ…(»ќЋ √Ж√ѓЎЌйўЏ)?
        /// </remarks>
        private DataTable GetDataSetForPlusTeam()
        {
            // The team layout of GetDataSetForAllTeam, restricted to entries with PLUS above 0.
            DataTable dtParamDataSet = new DataTable();
            dtParamDataSet.Columns.Add("RANK", System.Type.GetType("System.Int32"));
            dtParamDataSet.Columns.Add("KYOGISYANO");
            dtParamDataSet.Columns.Add("KYOGISYAMEI");
            dtParamDataSet.Columns.Add("KYOGISYAKANA");
            dtParamDataSet.Columns.Add("KIROKU");
          
            dtParamDataSet.Columns.Add("KIROKUFLG");

            dtParamDataSet.Columns.Add("KUMINO");
            
           
            dtParamDataSet.Columns.Add("LANE");

            dtParamDataSet.Columns.Add("JYUNI", System.Type.GetType("System.Int32"));
            dtParamDataSet.Columns.Add("PLUS");
            dtParamDataSet.Columns.Add("OPENFLG");
            dtParamDataSet.Columns.Add("SYOZOKUMEI");
            dtParamDataSet.Columns.Add("SYOZOKUTIMEI");
            dtParamDataSet.Columns.Add("KIROKUCOMMENT");
            dtParamDataSet.Columns.Add("PREROUNDNO", System.Type.GetType("System.Int32"));

            //КоЁа
            foreach (CM01700DataUnitEX work in this.m_Data.LIST)
            {
                int jyuni = work.JYUNI;
                if (work.SYUKKETU == GenericCodeMap.GroupOf(
                    "Attendance")[
                    "Absence"].Code)
                {
                    jyuni = int.MaxValue;
                }
                else if ((work.OPENFLG == 1) && (work.KIROKU == 0))
                {
                    jyuni = (int.MaxValue - 1);
                }
                else if (((work.OPENFLG == 0) || (work.OPENFLG == int.MinValue))
                    && (work.KIROKU == 0))
                {
                    jyuni = (int.MaxValue - 2);
                }
                else if ((work.OPENFLG == 1) && (work.KIROKU != 0))
                {
                    jyuni = (int.MaxValue - 3);
                }
                int kirokuFlag = 0;
                if (CommonFunctions.IsTrack(m_Data.SYUMOKUKUBUN))
                {

                    if (this.comboBoxKiroku.SelectedIndex == 0)
                    {
                        kirokuFlag = 1;
                    }
                    else if (this.comboBoxKiroku.SelectedIndex == 1)
                    {
                        kirokuFlag = 2;
                    }
                    else
                    {
                        kirokuFlag = 5;
                    }
                }

                if (work.PLUS > 0)
                {
                    dtParamDataSet.Rows.Add(
                        work.RANKING,
                        work.KYOGISYANO,
                        work.KYOGISYAMEI,
                        work.KYOGISYAKANA,
                        work.KIROKU,
                        kirokuFlag,
                        work.KUMI,
                        work.LANE,
                        jyuni,
                        work.PLUS,
                        work.OPENFLG,
                        work.SYOZOKUMEI,
                        work.SYOZOKUTIMEI,
                        this.SetCommentForKiroku(
                            work.SYUKKETU, work.COMMENT),
                        m_Data.PREROUNDNO);
                }
            }
            return dtParamDataSet;
        }
        #endregion

        /// <summary>
        /// Sets m_blnScrollFlg on every grid scroll.
        /// </summary>
        private void dataGridView_Scroll(object sender, ScrollEventArgs e)
        {
            m_blnScrollFlg = true;
        }
    }
}
