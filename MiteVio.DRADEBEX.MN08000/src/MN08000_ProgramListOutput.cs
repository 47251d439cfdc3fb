/*
 * Exports either a start list or a result list for marathon categories by appending
 * comma-separated Shift-JIS lines to one file on a background worker. The caller sets the
 * write-only properties before the form is shown. Load turns the passed object arrays into
 * CATEGORY_UNIT records keyed by category number, counts the rows used for progress, and starts
 * the worker. DoWork walks the requested categories and fills one shared field dictionary through
 * SetValue_DataOutputList. It then builds each line in master-list order up to the SET_END marker,
 * appends related-category groups from get_categoryMei, and appends the line to the output path.
 * The worker events move the progress bar and close the form, and the two converters turn decimal
 * records into whole seconds or Unix seconds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.MN08000
{
    public partial class MN08000_ProgramListOutput : Form
    {
        #region プロパティ属性

        /// <summary>
        /// プログラム・リザルト注視を指定するフラグ
        /// </summary>
        public bool MODE
        {
            // Every public property here is set-only and is read only by Load and DoWork, so all
            // of them must be assigned before the form is shown; a value set after Load has
            // started the worker is not picked up for that run.
            set
            {
                mMode = value;
            }
        }

        /// <summary>
        /// カテゴリ情報リスト
        /// </summary>
        public List<object[]> CATEGORY_INFO_LIST
        {
            // The list is stored as the caller's instance, and each element is unpacked slot by
            // slot in Load; the lists and table inside the slots are kept as the same references,
            // not copies.
            set
            {
                mHikitugiInfo = value;
            }
        }

        /// <summary>
        /// カテゴリNoリスト
        /// </summary>
        public List<int> CATEGORY_NO_LIST
        {
            // The order of this list decides the order of categories in the file and the order of
            // related-category names that get_categoryMei returns; each entry must also be a
            // category number present in CATEGORY_INFO_LIST.
            set
            {
                mCategoryNoList = value;
            }
        }

        /// <summary>
        /// 出力するファイル名
        /// </summary>
        public string OUTPUT_PATH
        {
            // Each line is written by reopening this path with FileMode.Append, so text already in
            // the file is kept and the file is created if it does not exist.
            set
            {
                mOutputPath = value;
            }
        }

        /// <summary>
        /// 出力項目リスト
        /// </summary>
        public Dictionary<string, string> OUTPUT_KOUMOKU_LIST
        {
            // The stored dictionary is the caller's own instance and DoWork overwrites its values
            // row after row, so after the export it holds the values of the last row processed.
            set
            {
                mOutputKoumokuList = value;
            }
        }

        /// <summary>
        /// 出力項目マスタ
        /// </summary>
        public Dictionary<int, string> OUTPUT_KOUMOKU_MASTER_LIST
        {
            // The line builder reads keys 1 up to Count-1, so with keys 0 to n-1 the entry at key
            // 0 is never read, and any gap in the numbering throws KeyNotFoundException inside
            // DoWork.
            set
            {
                mOutputMasterList = value;
            }
        }

        #endregion

        #region メンバ変数
        // プログラム・リザルトの指定
        private bool mMode;
        // 出力するファイル名
        private string mOutputPath;

        //フォーム起動時に渡された、出力項目のリストと、出力項目の並び順
        private Dictionary<int, string> mOutputMasterList = new Dictionary<int, string>();
        /// <summary>
        /// Field name to current value for the row being built; its key set decides which fields
        /// can appear in a line at all.
        /// </summary>
        private Dictionary<string, string> mOutputKoumokuList = new Dictionary<string, string>();

        private List<Dictionary<string, string>> mOutputListSet = new List<Dictionary<string, string>>();

        // 関門距離
        private string[] mHalfKanmonKyoriTBL = new string[] { MN08000_ProgramListOutput.KANMON_START,
                                                              MN08000_ProgramListOutput.KANMON_QUARTER,
                                                              MN08000_ProgramListOutput.KANMON_HALF_FIN };
        /// <summary>
        /// Single-element tables read only at index 0, in the goal-only branch, to fill the
        /// checkpoint distance for category numbers 1 to 17.
        /// </summary>
        private string[] m3KmKanmonKyoriTBL = new string[] { MN08000_ProgramListOutput.KANMON_03KM };
        private string[] m5kmKanmonKyoriTBL = new string[] { MN08000_ProgramListOutput.KANMON_05KM };
        private string[] m10kmKanmonKyoriTBL = new string[] { MN08000_ProgramListOutput.KANMON_10KM };

        /// <summary>
        /// Filled in Load from mHikitugiInfo and looked up by category number everywhere else; the
        /// categories 26 and 27 used by the combined-rank lookups must be present here too.
        /// </summary>
        private Dictionary<int, CATEGORY_UNIT> mCategoryInfoList = new Dictionary<int, CATEGORY_UNIT>();
        /// <summary>
        /// Requested category numbers, in export order; Load, DoWork and get_categoryMei all
        /// iterate this list.
        /// </summary>
        private List<int> mCategoryNoList = new List<int>();
        /// <summary>
        /// Raw per-category arrays as handed over by the caller; Load reads them once and does not
        /// touch them again.
        /// </summary>
        private List<object[]> mHikitugiInfo = new List<object[]>();

        /// <summary>
        /// Each written line goes through this encoding, so text the encoding cannot represent is
        /// replaced by the encoder's fallback character.
        /// </summary>
        private Encoding mencSjis = Encoding.GetEncoding("Shift-JIS");

        #region データ出力用共通定数
        // 出力用文字列
        private const string DATAOUTPUT_TAIKAINO = "大会No";
        /// <summary>
        /// These names are the keys of the field dictionary and the values of the master list, so
        /// they must match the caller's strings character for character or SetValue_DataOutputList
        /// ignores them.
        /// </summary>
        private const string DATAOUTPUT_TAIKAIMEI = "大会名称";
        private const string DATAOUTPUT_KYOGINO = "競技No";
        private const string DATAOUTPUT_KYOGIMEI = "競技名称";
        private const string DATAOUTPUT_ROUNDNO = "ラウンドNo";
        private const string DATAOUTPUT_ROUNDMEI = "ラウンド名称";
        private const string DATAOUTPUT_KUMINO = "組No";
        private const string DATAOUTPUT_KUMIMEI = "組名称";         //12
        private const string DATAOUTPUT_KANMONNO = "関門No";
        private const string DATAOUTPUT_KANMONMEI = "関門名称";
        private const string DATAOUTPUT_KANMONKYORI = "関門距離";   //15
        private const string DATAOUTPUT_JYUNI = "順位";
        private const string DATAOUTPUT_NUMBER = "ゼッケンナンバー";
        private const string DATAOUTPUT_TEAMMEI = "チーム名";   //18
        private const string DATAOUTPUT_KYOGISYAMEI = "競技者名";
        private const string DATAOUTPUT_KYOGISYAKANA = "カナ名";
        private const string DATAOUTPUT_SYOZOKUTIMEI = "所属地名";
        private const string DATAOUTPUT_SYOZOKUMEI = "所属名";   //22
        private const string DATAOUTPUT_TUKAKIROKU = "通過記録";
        private const string DATAOUTPUT_TUKAKIROKU_BYO = "通過記録_秒";
        private const string DATAOUTPUT_KAKUTEIKIROKU = "確定記録";
        private const string DATAOUTPUT_KAKUTEIKIROKU_BYO = "確定記録_秒";   //26
        private const string DATAOUTPUT_TUKA_NETTIME = "通過ネットタイム記録";
        private const string DATAOUTPUT_TUKA_NETTIME_BYO = "通過ネットタイム記録_秒";
        private const string DATAOUTPUT_KAKUTEI_NETTIME = "確定ネットタイム記録";
        private const string DATAOUTPUT_KAKUTEI_NETTIME_BYO = "確定ネットタイム記録_秒";   //30
        private const string DATAOUTPUT_KUKANKIROKU = "区間記録";
        private const string DATAOUTPUT_KUKANKIROKU_BYO = "区間記録_秒";
        private const string DATAOUTPUT_JYUSHINJIKOKU = "受信時刻";
        private const string DATAOUTPUT_JYUSHINJIKOKU_UNIX = "受信時刻_UNIX";   //34
        /// <summary>
        /// Used both as a dictionary key and as that key's value; the line builder recognises the
        /// terminator by the value, so no real field may hold exactly this text.
        /// </summary>
        private const string DATAOUTPUT_SET_END = "出力項目設定終端";
        private const string DATAOUTPUT_CATEGORYFLAG = "カテゴリ集計フラグ";
        private const string DATAOUTPUT_FILESEPARATE = "ファイル分割";
        private const string DATAOUTPUT_FILE_EXTE_TEXT = "拡張子TXT";
        private const string DATAOUTPUT_FILE_EXTE_CSV = "拡張子CSV";

        /// <summary>
        /// Checkpoint distance strings written into the distance column; only the values reached
        /// through the three distance tables above are used here.
        /// </summary>
        private const string KANMON_START = "0";
        private const string KANMON_03KM = "3000";
        private const string KANMON_05KM = "5000";
        private const string KANMON_10KM = "10000";
        private const string KANMON_QUARTER = "10549";
        private const string KANMON_15KM = "15000";
        private const string KANMON_12KM = "12000";
        private const string KANMON_20KM = "20000";
        private const string KANMON_25KM = "25000";
        private const string KANMON_30KM = "30000";
        private const string KANMON_35KM = "35000";
        private const string KANMON_40KM = "40000";
        private const string KANMON_HALF_FIN = "21097";
        private const string KANMON_FULL_FIN = "42195";
        #endregion
        #endregion


        /// <summary>
        /// カテゴリ情報単位
        /// </summary>
        private class CATEGORY_UNIT
        {
            #region プロパティ属性
            /// <summary>
            /// カテゴリNo
            /// </summary>
            public int CATEGORYNO
            {
                // Plain holder for one category's data; the properties only read and write their
                // backing fields and do no checking, so nulls pass straight through to DoWork.
                get { return _categoryno; }
                set { _categoryno = value; }
            }

            /// <summary>
            /// カテゴリ名称
            /// </summary>
            public string CATEGORYMEI
            {
                get { return _categorymei; }
                set { _categorymei = value; }
            }

            /// <summary>
            /// 競技Noリスト
            /// </summary>
            public List<int> KYOGILIST
            {
                get { return _kyogilist; }
                set { _kyogilist = value; }
            }

            /// <summary>
            /// ネットタイム表示フラグ
            /// </summary>
            public int NETTIME_FLG
            {
                get { return _nettime; }
                set { _nettime = value; }
            }

            /// <summary>
            /// データ出力フラグ
            /// </summary>
            public int DATAOUTPUT_FLG
            {
                get { return _dataoutputflg; }
                set { _dataoutputflg = value; }
            }

            /// <summary>
            /// 関門リスト
            /// </summary>
            public DataTable KANMONLIST
            {
                // In the result export, row 1 is read for a goal-only category and rows 1 and 2
                // for a half marathon, so the table needs two or three rows accordingly.
                get { return _kanmonlist; }
                set { _kanmonlist = value; }
            }

            /// <summary>
            /// 総合結果
            /// </summary>
            public List<SQL_SEL1809Unit> SOUGOURESULT
            {
                // In the result export this list is indexed with the same loop counter as
                // KANMONRESULT[1] or KANMONRESULT[2], so the lists must hold the same runners in
                // the same order.
                get { return _sougouResult; }
                set { _sougouResult = value; }
            }

            /// <summary>
            /// 関門結果
            /// </summary>
            public Dictionary<int, List<SQL_SEL1810Unit>> KANMONRESULT
            {
                // Keyed by checkpoint number; DoWork reads key 1 for the goal-only and midpoint
                // paths and key 2 for the half-marathon finish.
                get { return _kanmonResult; }
                set { _kanmonResult = value; }
            }
            #endregion


            #region メンバ変数
            // カテゴリNo
            private int _categoryno;
            // カテゴリ名称
            private string _categorymei;
            // 競技Noリスト
            private List<int> _kyogilist;
            // ネットタイム表示フラグ
            private int _nettime;
            // データ出力フラグ
            private int _dataoutputflg;
            // 絞込条件
            private string _sibori;
            // ステータス
            private int _status;
            // 関門リスト
            private DataTable _kanmonlist;
            // 検索SQL結果
            private List<SQL_SEL1809Unit> _sougouResult;
            // 検索SQL結果(競技関門)
            private Dictionary<int, List<SQL_SEL1810Unit>> _kanmonResult;
            #endregion
        }
        /// <summary>
        /// The form does its work as soon as it loads, so all properties must be filled between
        /// construction and Show or ShowDialog.
        /// </summary>
        public MN08000_ProgramListOutput()
        {
            // The handlers below run only if the designer attaches them to the form's Load event
            // and to the worker's DoWork, ProgressChanged and RunWorkerCompleted events.
            InitializeComponent();
        }

        /// <summary>
        /// Runs on the UI thread before the worker starts, so any exception from the casts or
        /// dictionary lookups here is raised in Load rather than reported through
        /// RunWorkerCompleted.
        /// </summary>
        private void MN08000_ProgramListOutput_Load(object sender, EventArgs e)
        {
            // mMode true selects the program (start list) export, and false selects the result
            // export.
            if (this.mMode)
            {
                this.Text = "プログラムリスト一括出力";
            }
            else
            {
                this.Text = "リザルトリスト一括出力";
            }

            // One new CATEGORY_UNIT is created per element, so no category shares state with
            // another.
            CATEGORY_UNIT addCategory;
            // Each element must be an object[] in the fixed order: category no, name, event list,
            // net time flag, output flag, checkpoint table, overall results, checkpoint results. A
            // wrong type throws InvalidCastException on load.
            foreach (var item in mHikitugiInfo)
            {
                addCategory = new CATEGORY_UNIT();
                // An unboxing cast only succeeds when the slot holds a boxed int, so a long or
                // short in slot 0, 3 or 4 throws even if its value would fit.
                addCategory.CATEGORYNO = (int)item[0];
                addCategory.CATEGORYMEI = (string)item[1];
                addCategory.KYOGILIST = (List<int>)item[2];
                addCategory.NETTIME_FLG = (int)item[3];
                addCategory.DATAOUTPUT_FLG = (int)item[4];
                addCategory.KANMONLIST = (DataTable)item[5];
                addCategory.SOUGOURESULT = (List<SQL_SEL1809Unit>)item[6];
                addCategory.KANMONRESULT = (Dictionary<int, List<SQL_SEL1810Unit>>)item[7];

                // Program lists are printed in bib order, so the overall results are sorted by
                // NUMBER2 in place; the caller's list is the one being reordered.
                if (this.mMode)
                {
                    // The sort runs only in program mode, so the result export keeps the caller's
                    // order, which its parallel indexing into KANMONRESULT depends on.
                    addCategory.SOUGOURESULT.Sort(CompareNumberAsc);
                }

                // Adding a category number twice throws ArgumentException.
                this.mCategoryInfoList.Add(addCategory.CATEGORYNO, addCategory);
            }

            // This total is the divisor for the percentages in DoWork. It counts the same
            // categories DoWork exports, those with results and at most one event, so that the
            // percentage ends at 100.
            int totalcount = 0;
            // Only mCategoryNoList is counted, so categories passed in mHikitugiInfo but not
            // listed here are loaded but never exported.
            foreach (var item in this.mCategoryNoList)
            {
                // mCategoryNoList entries must all exist in mCategoryInfoList, or the indexer
                // throws before the worker starts.
                if (this.mCategoryInfoList[item].SOUGOURESULT != null && this.mCategoryInfoList[item].KYOGILIST.Count <= 1)
                {
                    // When totalcount ends at 0, no eligible category has rows, so the program
                    // loop that divides by allCount never runs; the value is passed to the worker
                    // as its argument.
                    totalcount += this.mCategoryInfoList[item].SOUGOURESULT.Count;
                }
            }

            //進捗表示のプログレスバーの進捗州を取得
            //全カテゴリから、単独競技を持つカテゴリの順位表の件数を取得する。
            this.backgroundWorker.RunWorkerAsync(totalcount);
        }

        /// <summary>
        /// 一括出力処理
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            int allPercent = 0;
            //発表の進捗率取得の為、全データ件数を取得
            int allCount = (int)e.Argument;
            // The sender is the worker that raised DoWork, and ReportProgress is called on it; the
            // worker's WorkerReportsProgress setting must be true or ReportProgress throws.
            BackgroundWorker worker = (BackgroundWorker)sender;

            #region プログラムの場合
            // Only categories with results and at most one event are exported, matching the filter
            // used to compute allCount.
            if (this.mMode)
            {
                // Counts rows across all categories and is never reset, so the percentage keeps
                // rising from one category to the next instead of restarting at 0.
                int index = 0;

                // Both branches read and write the shared mOutputKoumokuList, so fields set in one
                // category carry into the next unless overwritten.
                foreach (var categoryno in this.mCategoryNoList)
                {
                    // A category with two or more events is skipped here; such categories are only
                    // used as related names through get_categoryMei.
                    if (this.mCategoryInfoList[categoryno].SOUGOURESULT != null &&
                        this.mCategoryInfoList[categoryno].KYOGILIST.Count <= 1)
                    {
                        //データの数取得
                        int dataCount = this.mCategoryInfoList[categoryno].SOUGOURESULT.Count;
                        // dataCount is read once, so the list must not change length while the
                        // worker runs.
                        for (int cnt = 0; cnt < dataCount; cnt++)
                        {
                            // NUMBER1 is a text prefix and NUMBER2 an integer; the bib column is
                            // their plain concatenation, for example "A" and 123 give "A123", and
                            // a null prefix gives just "123".
                            string kyogisyaNo = this.mCategoryInfoList[categoryno].SOUGOURESULT[cnt].NUMBER1;
                            string kyogisyaNumber = this.mCategoryInfoList[categoryno].SOUGOURESULT[cnt].NUMBER2.ToString();

                            // A runner whose name equals the NUMBER2 text is skipped but still
                            // counted toward progress, so the bar still reaches 100.
                            if(this.mCategoryInfoList[categoryno].SOUGOURESULT[cnt].KYOGISYAMEI.CompareTo(kyogisyaNumber) == 0)
                            {
                                //スキップした場合
                                index++;
                                // Integer percent: for example, row 3 of 8 reports (3*100)/8 = 37.
                                allPercent = ((index * 100) / allCount);
                                // This raises ProgressChanged on the UI thread; the skip path
                                // reports progress the same way as a written row.
                                worker.ReportProgress(allPercent);
                                // Skipping here leaves the field dictionary holding the previous
                                // runner's values, but nothing is written for this row.
                                continue;
                            }

                            // SET_END is written last so that the line builder below stops at the
                            // terminator column in master order; fields ordered after it in the
                            // master are never written.
                            SetValue_DataOutputList(ref this.mOutputKoumokuList,
                                                DATAOUTPUT_NUMBER, kyogisyaNo + kyogisyaNumber);
                            //競技者名
                            SetValue_DataOutputList(ref this.mOutputKoumokuList,
                                                DATAOUTPUT_KYOGISYAMEI, this.mCategoryInfoList[categoryno].SOUGOURESULT[cnt].KYOGISYAMEI);
                            //カナ名
                            SetValue_DataOutputList(ref this.mOutputKoumokuList,
                                                DATAOUTPUT_KYOGISYAKANA, this.mCategoryInfoList[categoryno].SOUGOURESULT[cnt].KYOGISYAKANA);
                            //所属名
                            SetValue_DataOutputList(ref this.mOutputKoumokuList,
                                                DATAOUTPUT_SYOZOKUMEI, this.mCategoryInfoList[categoryno].SOUGOURESULT[cnt].SYOZOKUMEI);
                            //所属地名
                            SetValue_DataOutputList(ref this.mOutputKoumokuList,
                                                DATAOUTPUT_SYOZOKUTIMEI, this.mCategoryInfoList[categoryno].SOUGOURESULT[cnt].KOJINSYOZOKUTIMEI);
                            //出力項目設定終端
                            SetValue_DataOutputList(ref this.mOutputKoumokuList,
                                                DATAOUTPUT_SET_END, DATAOUTPUT_SET_END);

                            // categoryInfo stays null for a category with no event, and then no
                            // line is written for that runner at all.
                            List<string> categoryInfo = null;
                            //競技結果カテゴリの場合
                            if (this.mCategoryInfoList[categoryno].KYOGILIST.Count == 1)
                            {
                                //関連するカテゴリを取得
                                categoryInfo = get_categoryMei(categoryno, this.mCategoryInfoList[categoryno].KYOGILIST[0]);
                                // A null result means no multi-event category in the list shares
                                // this event, so the line gets only the category's own group.
                                if (categoryInfo == null)
                                {
                                    //ない場合
                                    categoryInfo = new List<string>();
                                    // A fresh list is built because null cannot be added to; the
                                    // own-name group then gets the three padding columns added
                                    // later.
                                    categoryInfo.Add(this.mCategoryInfoList[categoryno].CATEGORYMEI);
                                }
                                else
                                {
                                    // Inserting at 0 puts the category's own name first, ahead of
                                    // the related names in mCategoryNoList order.
                                    categoryInfo.Insert(0, this.mCategoryInfoList[categoryno].CATEGORYMEI);
                                }
                            }


                            #region 出力ライン作成
                            // Each row rebuilds the line from scratch, so nothing from the
                            // previous row's text is carried over; only the dictionary values are.
                            string outputline = string.Empty;
                            // データ出力に行への追加
                            for (int index2 = 1; index2 < this.mOutputMasterList.Count; index2++)
                            {
                                // A master entry with no dictionary key adds no column, so it does
                                // not shift the other fields by leaving an empty slot.
                                if (this.mOutputKoumokuList.ContainsKey(this.mOutputMasterList[index2]))
                                {
                                    // 出力情報を取得、終端の場合は「,」を追加して終了する。
                                    string checkKoumoku = this.mOutputKoumokuList[this.mOutputMasterList[index2]];
                                    // Matching is on the value rather than the key, which is why
                                    // the terminator stores its own name as its value.
                                    if (DATAOUTPUT_SET_END.CompareTo(checkKoumoku) == 0)
                                    {
                                        // The terminator adds one extra ',' so that the Remove
                                        // below strips only this comma and keeps the trailing
                                        // comma of the last real field.
                                        outputline = outputline + ",";
                                        // Stopping here means master entries after the terminator
                                        // are not read; if no entry matches, the loop simply runs
                                        // to the end.
                                        break;
                                    }

                                    // 次の出力項目を追加
                                    outputline = outputline + checkKoumoku + ",";
                                }
                            }
                            // 最後にくっついた「,」を消す
                            outputline = outputline.Remove(outputline.Length - 1);
                            #endregion

                            if (categoryInfo != null)
                            {
                                // Each name adds three columns. For fields "a,b" and one name X
                                // the text becomes "a,b,X,,," and the padding below makes
                                // "a,b,X,,,,,"; two names X and Y give "a,b,X,,,Y,," with the same
                                // eight columns.
                                foreach (var name in categoryInfo)
                                {
                                    // Each related category takes a group of three columns. In the
                                    // program export the rank columns stay empty.
                                    outputline += name + ",,,";
                                }
                                // カテゴリが１つのみの場合、空欄を追加する
                                if (categoryInfo.Count == 1)
                                {
                                    // These three extra commas add an empty second group, so
                                    // one-name lines keep the same column count as two-name lines.
                                    outputline += ",,,";
                                }

                                // 最後にくっついた「,」を消す
                                outputline = outputline.Remove(outputline.Length - 1);


                                //出力処理
                                using (StreamWriter writer = new StreamWriter(File.Open(this.mOutputPath, FileMode.Append,
                                                                                       FileAccess.Write, FileShare.ReadWrite),
                                                                                       this.mencSjis))
                                {
                                    // 出力内容への追加
                                    writer.WriteLine(outputline);
                                    // Close inside using is redundant with Dispose but harmless.
                                    writer.Close();
                                }
                            }
                            // The count rises even when no line is written because categoryInfo
                            // was null, so progress still follows allCount exactly.
                            index++;
                            //進捗率取得の為、増えた行数を取得
                            allPercent = ((index * 100) / allCount);
                            //進捗率を進捗状況に表示
                            worker.ReportProgress(allPercent);

                        }
                    }
                }
            }
            #endregion
            #region リザルトの場合
            else
            {
                // ReportProgress is not called in this branch, so the progress bar stays at its
                // starting value until the form closes.
                foreach (var categoryno in this.mCategoryNoList)
                {
                    // The same filter as in Load, although no percentage is computed here.
                    if (this.mCategoryInfoList[categoryno].SOUGOURESULT != null &&
                        this.mCategoryInfoList[categoryno].KYOGILIST.Count <= 1)
                    {
                        #region 関門名称、距離取得
                        // The row count decides the path: exactly two rows is a goal-only
                        // category, and any other count takes the half-marathon path.
                        DataTable kamnonList = this.mCategoryInfoList[categoryno].KANMONLIST;
                        //関門がゴールのみの場合
                        if (kamnonList.Rows.Count == 2)
                        {
                            // Only row 1 is read; row 0 is not used for the result export.
                            DataRow drKanmonRow = this.mCategoryInfoList[categoryno].KANMONLIST.Rows[1];
                            // KANMONMEI must be a non-null string; DBNull throws
                            // InvalidCastException, which ends DoWork and reaches
                            // RunWorkerCompleted as e.Error.
                            SetValue_DataOutputList(ref this.mOutputKoumokuList, DATAOUTPUT_KANMONMEI, ((string)drKanmonRow["KANMONMEI"]));
                            //３Km
                            if (0 < categoryno && categoryno <= 5)
                            {
                                // The three ranges do not overlap, so at most one distance is set;
                                // a category number above 17 or below 1 leaves whatever distance
                                // an earlier category stored.
                                SetValue_DataOutputList(ref this.mOutputKoumokuList,
                                                       DATAOUTPUT_KANMONKYORI, m3KmKanmonKyoriTBL[0]);
                            }
                            //５Km
                            if (5 < categoryno && categoryno <= 11)
                            {
                                SetValue_DataOutputList(ref this.mOutputKoumokuList,
                                                       DATAOUTPUT_KANMONKYORI, m5kmKanmonKyoriTBL[0]);
                            }
                            //１０Km
                            if (11 < categoryno && categoryno <= 17)
                            {
                                SetValue_DataOutputList(ref this.mOutputKoumokuList,
                                                       DATAOUTPUT_KANMONKYORI, this.m10kmKanmonKyoriTBL[0]);
                            }
                            //データの数取得
                            int dataCount = this.mCategoryInfoList[categoryno].SOUGOURESULT.Count;
                            // Rows come from the overall results, and each row also reads
                            // KANMONRESULT[1] at the same position, so that list must be at least
                            // as long as SOUGOURESULT.
                            for (int cnt = 0; cnt < dataCount; cnt++)
                            {
                                //記録がある場合
                                if (this.mCategoryInfoList[categoryno].SOUGOURESULT[cnt].KIROKU != 0)
                                {
                                    // Runners with a KIROKU of 0 produce no line, and they leave
                                    // the dictionary holding the previous runner's values, which
                                    // matters only if a later line is written before they are
                                    // overwritten.
                                    string kyogisyaNo = this.mCategoryInfoList[categoryno].SOUGOURESULT[cnt].NUMBER1;
                                    string kyogisyaNumber = this.mCategoryInfoList[categoryno].SOUGOURESULT[cnt].NUMBER2.ToString();

                                    //ゼッケン番号
                                    SetValue_DataOutputList(ref this.mOutputKoumokuList,
                                                        DATAOUTPUT_NUMBER, kyogisyaNo + kyogisyaNumber);
                                    //競技者名
                                    SetValue_DataOutputList(ref this.mOutputKoumokuList,
                                                        DATAOUTPUT_KYOGISYAMEI, this.mCategoryInfoList[categoryno].SOUGOURESULT[cnt].KYOGISYAMEI);
                                    //カナ名
                                    SetValue_DataOutputList(ref this.mOutputKoumokuList,
                                                        DATAOUTPUT_KYOGISYAKANA, this.mCategoryInfoList[categoryno].SOUGOURESULT[cnt].KYOGISYAKANA);
                                    //所属名
                                    SetValue_DataOutputList(ref this.mOutputKoumokuList,
                                                        DATAOUTPUT_SYOZOKUMEI, this.mCategoryInfoList[categoryno].SOUGOURESULT[cnt].SYOZOKUMEI);
                                    //所属地名
                                    SetValue_DataOutputList(ref this.mOutputKoumokuList,
                                                        DATAOUTPUT_SYOZOKUTIMEI, this.mCategoryInfoList[categoryno].SOUGOURESULT[cnt].KOJINSYOZOKUTIMEI);
                                    //確定記録
                                    SetValue_DataOutputList(ref this.mOutputKoumokuList,
                                                        DATAOUTPUT_KAKUTEIKIROKU_BYO, DecimalToString2(this.mCategoryInfoList[categoryno].SOUGOURESULT[cnt].KIROKU));
                                    //区間記録
                                    SetValue_DataOutputList(ref this.mOutputKoumokuList,
                                                        DATAOUTPUT_KUKANKIROKU_BYO, DecimalToString2(this.mCategoryInfoList[categoryno].KANMONRESULT[1][cnt].KUKANKIROKU));
                                    //確定記録（ネットタイム）
                                    SetValue_DataOutputList(ref this.mOutputKoumokuList,
                                                        DATAOUTPUT_KAKUTEI_NETTIME_BYO, DecimalToString2(this.mCategoryInfoList[categoryno].KANMONRESULT[1][cnt].TUKANETTIME));
                                    //受信時刻
                                    SetValue_DataOutputList(ref this.mOutputKoumokuList,
                                                        DATAOUTPUT_JYUSHINJIKOKU_UNIX, DecimalToStriing3(this.mCategoryInfoList[categoryno].KANMONRESULT[1][cnt].JYUSHINJIKOKU));
                                    //出力項目設定終端
                                    SetValue_DataOutputList(ref this.mOutputKoumokuList,
                                                        DATAOUTPUT_SET_END, DATAOUTPUT_SET_END);

                                    // Built the same way as in the program export: the own
                                    // category name comes first, then any multi-event categories
                                    // that share the event.
                                    List<string> categoryInfo = null;
                                    //競技結果カテゴリの場合
                                    if (this.mCategoryInfoList[categoryno].KYOGILIST.Count == 1)
                                    {
                                        //関連するカテゴリを取得
                                        categoryInfo = get_categoryMei(categoryno, this.mCategoryInfoList[categoryno].KYOGILIST[0]);
                                        if (categoryInfo == null)
                                        {
                                            //ない場合
                                            categoryInfo = new List<string>();
                                            categoryInfo.Add(this.mCategoryInfoList[categoryno].CATEGORYMEI);
                                        }
                                        else
                                        {
                                            categoryInfo.Insert(0, this.mCategoryInfoList[categoryno].CATEGORYMEI);
                                        }
                                    }


                                    #region 出力ライン作成
                                    // The master order, not the order of the SetValue calls above,
                                    // decides the column order in the file.
                                    string outputline = string.Empty;
                                    // データ出力に行への追加
                                    for (int index2 = 1; index2 < this.mOutputMasterList.Count; index2++)
                                    {
                                        if (this.mOutputKoumokuList.ContainsKey(this.mOutputMasterList[index2]))
                                        {
                                            // 出力情報を取得、終端の場合は「,」を追加して終了する。
                                            string checkKoumoku = this.mOutputKoumokuList[this.mOutputMasterList[index2]];
                                            if (DATAOUTPUT_SET_END.CompareTo(checkKoumoku) == 0)
                                            {
                                                outputline = outputline + ",";
                                                break;
                                            }

                                            // 次の出力項目を追加
                                            outputline = outputline + checkKoumoku + ",";
                                        }
                                    }
                                    // 最後にくっついた「,」を消す
                                    outputline = outputline.Remove(outputline.Length - 1);
                                    #endregion

                                    // A category with no event in KYOGILIST leaves categoryInfo
                                    // null, and the runner's line is not written at all.
                                    if (categoryInfo != null)
                                    {
                                        foreach (var name in categoryInfo)
                                        {
                                            // Each group is name, rank, and an empty column. The
                                            // same overall rank is repeated for every related
                                            // category.
                                            outputline += name + "," + this.mCategoryInfoList[categoryno].SOUGOURESULT[cnt].JYUNI + ",,";
                                        }
                                        // カテゴリが１つのみの場合、空欄を追加する
                                        if (categoryInfo.Count == 1)
                                        {
                                            // Padding for the one-name case; for example
                                            // "a,b,X,5,," becomes "a,b,X,5,,,,," and then
                                            // "a,b,X,5,,,," after the trailing comma is removed.
                                            outputline += ",,,";
                                        }

                                        // 最後にくっついた「,」を消す
                                        outputline = outputline.Remove(outputline.Length - 1);


                                        //出力処理
                                        using (StreamWriter writer = new StreamWriter(File.Open(this.mOutputPath, FileMode.Append,
                                                                                               FileAccess.Write, FileShare.ReadWrite),
                                                                                               this.mencSjis))
                                        {
                                            // 出力内容への追加
                                            writer.WriteLine(outputline);
                                            // Each runner's line is written with a separate open,
                                            // write and close of the file, so lines appear in the
                                            // file immediately and in loop order.
                                            writer.Close();
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // The alternative to the two-row case is treated as a half marathon
                            // with at least three checkpoint rows: row 1 is the midpoint and row 2
                            // the finish. A table of fewer than three rows throws.
                            DataRow drKanmonRow = this.mCategoryInfoList[categoryno].KANMONLIST.Rows[1];
                            // The midpoint name from row 1 is set before the loop, and every
                            // midpoint line uses it.
                            SetValue_DataOutputList(ref this.mOutputKoumokuList, DATAOUTPUT_KANMONMEI, ((string)drKanmonRow["KANMONMEI"]));
                            //ハーフマラソン中間関門
                            if ((17 < categoryno && categoryno <= 23))
                            {
                                // Only categories 18 to 23 get the midpoint distance; other
                                // categories on this path keep the distance left from before.
                                SetValue_DataOutputList(ref this.mOutputKoumokuList,
                                                       DATAOUTPUT_KANMONKYORI, this.mHalfKanmonKyoriTBL[1]);
                            }
                            //データの数取得
                            int dataCnt = this.mCategoryInfoList[categoryno].KANMONRESULT[1].Count;
                            // The midpoint loop runs over checkpoint 1 results, not the overall
                            // list, so its row count and order can differ from SOUGOURESULT.
                            for (int cnt = 0; cnt < dataCnt; cnt++)
                            {
                                //記録がある場合
                                if (this.mCategoryInfoList[categoryno].KANMONRESULT[1][cnt].TUKAKIROKU != 0)
                                {
                                    // All runner fields on this path come from the checkpoint
                                    // entry, including the passing record in the record column.
                                    string kyogisyaNo = this.mCategoryInfoList[categoryno].KANMONRESULT[1][cnt].NUMBER1;
                                    string kyogisyaNumber = this.mCategoryInfoList[categoryno].KANMONRESULT[1][cnt].NUMBER2.ToString();

                                    //ゼッケン番号
                                    SetValue_DataOutputList(ref this.mOutputKoumokuList,
                                                        DATAOUTPUT_NUMBER, kyogisyaNo + kyogisyaNumber);
                                    //競技者名
                                    SetValue_DataOutputList(ref this.mOutputKoumokuList,
                                                        DATAOUTPUT_KYOGISYAMEI, this.mCategoryInfoList[categoryno].KANMONRESULT[1][cnt].KYOGISYAMEI);
                                    //カナ名
                                    SetValue_DataOutputList(ref this.mOutputKoumokuList,
                                                        DATAOUTPUT_KYOGISYAKANA, this.mCategoryInfoList[categoryno].KANMONRESULT[1][cnt].KYOGISYAKANA);
                                    //所属名
                                    SetValue_DataOutputList(ref this.mOutputKoumokuList,
                                                        DATAOUTPUT_SYOZOKUMEI, this.mCategoryInfoList[categoryno].KANMONRESULT[1][cnt].SYOZOKUMEI);
                                    //所属地名
                                    SetValue_DataOutputList(ref this.mOutputKoumokuList,
                                                        DATAOUTPUT_SYOZOKUTIMEI, this.mCategoryInfoList[categoryno].KANMONRESULT[1][cnt].KOJINSYOZOKUTIMEI);
                                    //確定記録
                                    SetValue_DataOutputList(ref this.mOutputKoumokuList,
                                                        DATAOUTPUT_KAKUTEIKIROKU_BYO, DecimalToString2(this.mCategoryInfoList[categoryno].KANMONRESULT[1][cnt].TUKAKIROKU));
                                    //区間記録
                                    SetValue_DataOutputList(ref this.mOutputKoumokuList,
                                                        DATAOUTPUT_KUKANKIROKU_BYO, DecimalToString2(this.mCategoryInfoList[categoryno].KANMONRESULT[1][cnt].KUKANKIROKU));
                                    //確定記録（ネットタイム）
                                    SetValue_DataOutputList(ref this.mOutputKoumokuList,
                                                        DATAOUTPUT_KAKUTEI_NETTIME_BYO, DecimalToString2(this.mCategoryInfoList[categoryno].KANMONRESULT[1][cnt].TUKANETTIME));
                                    //受信時刻
                                    SetValue_DataOutputList(ref this.mOutputKoumokuList,
                                                        DATAOUTPUT_JYUSHINJIKOKU_UNIX, DecimalToStriing3(this.mCategoryInfoList[categoryno].KANMONRESULT[1][cnt].JYUSHINJIKOKU));
                                    //出力項目設定終端
                                    SetValue_DataOutputList(ref this.mOutputKoumokuList,
                                                        DATAOUTPUT_SET_END, DATAOUTPUT_SET_END);

                                    // The list gets its own variable name because the finish block
                                    // below also declares one inside the same method.
                                    List<string> categoryIinfo = null;
                                    //競技結果カテゴリの場合
                                    if (this.mCategoryInfoList[categoryno].KYOGILIST.Count == 1)
                                    {
                                        //関連するカテゴリを取得
                                        categoryIinfo = get_categoryMei(categoryno, this.mCategoryInfoList[categoryno].KYOGILIST[0]);
                                        if (categoryIinfo == null)
                                        {
                                            //ない場合
                                            categoryIinfo = new List<string>();
                                            categoryIinfo.Add(this.mCategoryInfoList[categoryno].CATEGORYMEI);
                                        }
                                        else
                                        {
                                            categoryIinfo.Insert(0, this.mCategoryInfoList[categoryno].CATEGORYMEI);
                                        }
                                    }


                                    #region 出力ライン作成
                                    // Same terminator-driven builder as above; the distance and
                                    // checkpoint name fields come from the values set before this
                                    // loop.
                                    string outputline = string.Empty;
                                    // データ出力に行への追加
                                    for (int index2 = 1; index2 < this.mOutputMasterList.Count; index2++)
                                    {
                                        if (this.mOutputKoumokuList.ContainsKey(this.mOutputMasterList[index2]))
                                        {
                                            // 出力情報を取得、終端の場合は「,」を追加して終了する。
                                            string checkKoumoku = this.mOutputKoumokuList[this.mOutputMasterList[index2]];
                                            if (DATAOUTPUT_SET_END.CompareTo(checkKoumoku) == 0)
                                            {
                                                outputline = outputline + ",";
                                                break;
                                            }

                                            // 次の出力項目を追加
                                            outputline = outputline + checkKoumoku + ",";
                                        }
                                    }
                                    // 最後にくっついた「,」を消す
                                    outputline = outputline.Remove(outputline.Length - 1);
                                    #endregion

                                    // The midpoint group uses TUKAJYUNI from the checkpoint entry
                                    // rather than the overall JYUNI.
                                    if (categoryIinfo != null)
                                    {
                                        // The first group is the category's own name and its
                                        // checkpoint rank. The second group is the combined
                                        // category's rank for the same runner.
                                        outputline += categoryIinfo[0] + "," + this.mCategoryInfoList[categoryno].KANMONRESULT[1][cnt].TUKAJYUNI + ",,";
                                        // Categories 18, 20 and 22 look up the runner in category
                                        // 26, and every other category looks up category 27. Both
                                        // must be present in mCategoryInfoList and have checkpoint
                                        // key 1, or the lookup throws.
                                        switch (categoryno)
                                        {
                                            // These three category numbers share one combined
                                            // category; the numbers are matched literally, so a
                                            // renumbering must be reflected here.
                                            case 18:
                                            case 20:
                                            case 22:
                                              
                                                // Runners are matched by KYOGISYANO, not by list
                                                // position, because the combined category is ranked
                                                // in its own order.
                                                int intKyogisyaNo = this.mCategoryInfoList[categoryno].KANMONRESULT[1][cnt].KYOGISYANO;

                                                // FindIndex returns -1 when no entry has the same
                                                // KYOGISYANO, and the check below handles that case.
                                                int tblIndex
                                                    = this.mCategoryInfoList[26].KANMONRESULT[1].FindIndex((unit) => { return unit.KYOGISYANO == intKyogisyaNo; });

                                                // A runner missing from the combined category gets
                                                // no second group, and that line is three columns
                                                // shorter.
                                                if (tblIndex >= 0 && categoryIinfo.Count > 1)
                                                {
                                                    // categoryIinfo[1] exists only when get_categoryMei
                                                    // found a related category. If it returned null, the
                                                    // list holds one name and the group is left blank.
                                                    outputline += categoryIinfo[1] + "," + this.mCategoryInfoList[26].KANMONRESULT[1][tblIndex].TUKAJYUNI + ",,";
                                                }
                                              
                                                // Leaving the switch here keeps the default branch
                                                // from running for these categories.
                                                break;
                                            // Any category number other than 18, 20 or 22 on this
                                            // path, including those outside 18 to 23, uses
                                            // category 27.
                                            default:
                                               
                                                 // The variable declared in case 18 is still in scope
                                                 // here because a switch shares one scope, which is
                                                 // why it is assigned without a type.
                                                 intKyogisyaNo = this.mCategoryInfoList[categoryno].KANMONRESULT[1][cnt].KYOGISYANO;

                                                 // Like the lookup above, this needs category 27 with
                                                 // a checkpoint key 1 in mCategoryInfoList, or the
                                                 // lookup throws and the worker stops.
                                                 int tblIndex2
                                                     = this.mCategoryInfoList[27].KANMONRESULT[1].FindIndex((unit) => { return unit.KYOGISYANO == intKyogisyaNo; });

                                                // Both conditions must hold before the second group
                                                // is added; if either fails, the line gets only the
                                                // first group.
                                                if (tblIndex2 >= 0 && categoryIinfo.Count > 1)
                                                {
                                                    // The related name is paired with category 27's own
                                                    // passing rank for this runner, found by runner
                                                    // number.
                                                    outputline += categoryIinfo[1] + "," + this.mCategoryInfoList[27].KANMONRESULT[1][tblIndex2].TUKAJYUNI + ",,";
                                                }
                                                // After the switch, the one-name padding and the
                                                // trailing-comma removal run the same way as in the
                                                // other paths.
                                                break;
                                        }

                                        // カテゴリが１つのみの場合、空欄を追加する
                                        if (categoryIinfo.Count == 1)
                                        {
                                            outputline += ",,,";
                                        }

                                        // 最後にくっついた「,」を消す
                                        outputline = outputline.Remove(outputline.Length - 1);


                                        //出力処理
                                        using (StreamWriter writer = new StreamWriter(File.Open(this.mOutputPath, FileMode.Append,
                                                                                               FileAccess.Write, FileShare.ReadWrite),
                                                                                               this.mencSjis))
                                        {
                                            // 出力内容への追加
                                            writer.WriteLine(outputline);
                                            writer.Close();
                                        }

                                    }

                                }
                            }

                            //ハーフマラソン
                            DataRow drKanmonRow2 = kamnonList.Rows[2];
                            // The finish row's name replaces the midpoint name in the dictionary,
                            // and it stays set for the categories processed after this one.
                            SetValue_DataOutputList(ref this.mOutputKoumokuList, DATAOUTPUT_KANMONMEI, ((string)drKanmonRow2["KANMONMEI"]));

                            //ハーフマラソンフィニッシュ
                            if ((17 < categoryno && categoryno <= 23))
                            {
                                // Same 18 to 23 range as the midpoint; only the table index
                                // differs.
                                SetValue_DataOutputList(ref this.mOutputKoumokuList,
                                                       DATAOUTPUT_KANMONKYORI, this.mHalfKanmonKyoriTBL[2]);
                            }
                            //データの数取得
                            int dataCount = this.mCategoryInfoList[categoryno].SOUGOURESULT.Count;
                            // The finish loop runs over the overall results and reads
                            // KANMONRESULT[2] at the same index, so the checkpoint 2 list must
                            // line up with SOUGOURESULT.
                            for (int cnt = 0; cnt < dataCount; cnt++)
                            {
                                //記録がある場合
                                if (this.mCategoryInfoList[categoryno].SOUGOURESULT[cnt].KIROKU != 0)
                                {
                                    // Runner fields on this path come from the overall results,
                                    // unlike the midpoint loop above.
                                    string kyogisyaNo = this.mCategoryInfoList[categoryno].SOUGOURESULT[cnt].NUMBER1;
                                    string kyogisyaNumber = this.mCategoryInfoList[categoryno].SOUGOURESULT[cnt].NUMBER2.ToString();

                                    //ゼッケン番号
                                    SetValue_DataOutputList(ref this.mOutputKoumokuList,
                                                        DATAOUTPUT_NUMBER, kyogisyaNo + kyogisyaNumber);
                                    //競技者名
                                    SetValue_DataOutputList(ref this.mOutputKoumokuList,
                                                        DATAOUTPUT_KYOGISYAMEI, this.mCategoryInfoList[categoryno].SOUGOURESULT[cnt].KYOGISYAMEI);
                                    //カナ名
                                    SetValue_DataOutputList(ref this.mOutputKoumokuList,
                                                        DATAOUTPUT_KYOGISYAKANA, this.mCategoryInfoList[categoryno].SOUGOURESULT[cnt].KYOGISYAKANA);
                                    //所属名
                                    SetValue_DataOutputList(ref this.mOutputKoumokuList,
                                                        DATAOUTPUT_SYOZOKUMEI, this.mCategoryInfoList[categoryno].SOUGOURESULT[cnt].SYOZOKUMEI);
                                    //所属地名
                                    SetValue_DataOutputList(ref this.mOutputKoumokuList,
                                                        DATAOUTPUT_SYOZOKUTIMEI, this.mCategoryInfoList[categoryno].SOUGOURESULT[cnt].KOJINSYOZOKUTIMEI);
                                    //確定記録
                                    SetValue_DataOutputList(ref this.mOutputKoumokuList,
                                                        DATAOUTPUT_KAKUTEIKIROKU_BYO, DecimalToString2(this.mCategoryInfoList[categoryno].SOUGOURESULT[cnt].KIROKU));
                                    //区間記録
                                    SetValue_DataOutputList(ref this.mOutputKoumokuList,
                                                        DATAOUTPUT_KUKANKIROKU_BYO, DecimalToString2(this.mCategoryInfoList[categoryno].KANMONRESULT[2][cnt].KUKANKIROKU));
                                    //確定記録（ネットタイム）
                                    SetValue_DataOutputList(ref this.mOutputKoumokuList,
                                                        DATAOUTPUT_KAKUTEI_NETTIME_BYO, DecimalToString2(this.mCategoryInfoList[categoryno].KANMONRESULT[2][cnt].TUKANETTIME));
                                    //受信時刻
                                    SetValue_DataOutputList(ref this.mOutputKoumokuList,
                                                        DATAOUTPUT_JYUSHINJIKOKU_UNIX, DecimalToStriing3(this.mCategoryInfoList[categoryno].KANMONRESULT[2][cnt].JYUSHINJIKOKU));
                                    //出力項目設定終端
                                    SetValue_DataOutputList(ref this.mOutputKoumokuList,
                                                        DATAOUTPUT_SET_END, DATAOUTPUT_SET_END);

                                    // Rebuilt for every runner, so changes to one runner's name
                                    // list are not carried into the next.
                                    List<string> categoryIinfo = null;
                                    //競技結果カテゴリの場合
                                    if (this.mCategoryInfoList[categoryno].KYOGILIST.Count == 1)
                                    {
                                        //関連するカテゴリを取得
                                        categoryIinfo = get_categoryMei(categoryno, this.mCategoryInfoList[categoryno].KYOGILIST[0]);
                                        if (categoryIinfo == null)
                                        {
                                            //ない場合
                                            categoryIinfo = new List<string>();
                                            categoryIinfo.Add(this.mCategoryInfoList[categoryno].CATEGORYMEI);
                                        }
                                        else
                                        {
                                            categoryIinfo.Insert(0, this.mCategoryInfoList[categoryno].CATEGORYMEI);
                                        }
                                    }


                                    #region 出力ライン作成
                                    // Same builder again; the name and distance fields now carry
                                    // the finish values set before the loop.
                                    string outputline = string.Empty;
                                    // データ出力に行への追加
                                    for (int index2 = 1; index2 < this.mOutputMasterList.Count; index2++)
                                    {
                                        if (this.mOutputKoumokuList.ContainsKey(this.mOutputMasterList[index2]))
                                        {
                                            // 出力情報を取得、終端の場合は「,」を追加して終了する。
                                            string checkKoumoku = this.mOutputKoumokuList[this.mOutputMasterList[index2]];
                                            if (DATAOUTPUT_SET_END.CompareTo(checkKoumoku) == 0)
                                            {
                                                outputline = outputline + ",";
                                                break;
                                            }

                                            // 次の出力項目を追加
                                            outputline = outputline + checkKoumoku + ",";
                                        }
                                    }
                                    // 最後にくっついた「,」を消す
                                    outputline = outputline.Remove(outputline.Length - 1);
                                    #endregion

                                    // The finish groups use the overall JYUNI, where the midpoint
                                    // used the checkpoint rank.
                                    if (categoryIinfo != null)
                                    {
                                        // The first group is always the category's own name,
                                        // because it was inserted at index 0.
                                        outputline += categoryIinfo[0] + ","
                                                    + this.mCategoryInfoList[categoryno].SOUGOURESULT[cnt].JYUNI + ",,";
                                        // At the finish, the combined ranks are taken from the
                                        // overall results of category 26 or 27, matched by
                                        // KYOGISYANO.
                                        switch (categoryno)
                                        {
                                            // Same category split as at the midpoint, but the
                                            // ranks come from the combined categories' overall
                                            // results.
                                            case 18:
                                            case 20:
                                            case 22:

                                                // Runners are matched by KYOGISYANO because the
                                                // combined list can be in a different order.
                                                int intKyogisyaNo = this.mCategoryInfoList[categoryno].SOUGOURESULT[cnt].KYOGISYANO;

                                                // Needs category 26 to be loaded and to have a
                                                // non-null SOUGOURESULT; otherwise this throws and
                                                // stops the export.
                                                int tblIndex
                                                    = this.mCategoryInfoList[26].SOUGOURESULT.FindIndex((unit) => { return unit.KYOGISYANO == intKyogisyaNo; });

                                                // A runner missing from category 26 gets no second
                                                // group.
                                                if (tblIndex >= 0)
                                                {
                                                    // The related name is paired with category 26's
                                                    // overall rank for this runner.
                                                    outputline += categoryIinfo[1] + "," + this.mCategoryInfoList[26].SOUGOURESULT[tblIndex].JYUNI + ",,";
                                                }

                                                // Ends the 18, 20 and 22 case.
                                                break;
                                            // Every other category number is looked up in category
                                            // 27.
                                            default:

                                                // Assigns the variable declared in the case above,
                                                // since both cases share the switch scope.
                                                intKyogisyaNo = this.mCategoryInfoList[categoryno].SOUGOURESULT[cnt].KYOGISYANO;

                                                // Needs category 27 to be loaded with non-null
                                                // overall results, or the lookup throws.
                                                int tblIndex2
                                                    = this.mCategoryInfoList[27].SOUGOURESULT.FindIndex((unit) => { return unit.KYOGISYANO == intKyogisyaNo; });

                                                // -1 means the runner is not in category 27, and
                                                // then no second group is added.
                                                if (tblIndex2 >= 0)
                                                {
                                                    // The related name is paired with category 27's
                                                    // overall rank for this runner.
                                                    outputline += categoryIinfo[1] + "," + this.mCategoryInfoList[27].SOUGOURESULT[tblIndex2].JYUNI + ",,";
                                                }
                                                // Ends the default case.
                                                break;
                                        }

                                        // カテゴリが１つのみの場合、空欄を追加する
                                        if (categoryIinfo.Count == 1)
                                        {
                                            // Pads one-name lines to the same two-group width as
                                            // the other paths.
                                            outputline += ",,,";
                                        }

                                        // 最後にくっついた「,」を消す
                                        outputline = outputline.Remove(outputline.Length - 1);


                                        //出力処理
                                        using (StreamWriter writer = new StreamWriter(File.Open(this.mOutputPath, FileMode.Append,
                                                                                               FileAccess.Write, FileShare.ReadWrite),
                                                                                               this.mencSjis))
                                        {
                                            // 出力内容への追加
                                            writer.WriteLine(outputline);
                                            // The file is reopened for each finish line, as on the
                                            // other paths.
                                            writer.Close();
                                        }

                                    }
                                }
                            }
                        }
                        #endregion
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// ReportProgress raises this event on the UI thread, so setting progressBar.Value here is
        /// allowed. A percentage above 100 would throw, since the bar's Maximum is left at its
        /// default of 100.
        /// </summary>
        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            //プログレスバーに出力状況を画面に表示
            this.progressBar.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// The form closes whether DoWork finished or threw; an exception in e.Error is logged
        /// and shown to the user first.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // e.Error holds any exception left unhandled in DoWork, for example a failed cast or a
            // missing dictionary key, and lines already appended stay in the file.
            if (e.Error != null)
            {
                // The error is logged before the message box, so it is recorded even if the user
                // leaves the box open.
                LogSender.SendTraceLog(TraceType.ERROR, e.Error);
                // Passing this as the owner keeps the message box above the progress form, and the
                // form's title shows which export failed.
                MessageBox.Show(this, e.Error.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            //フォーム終了
            this.Close();
        }

        /// <summary>
        /// 出力メソッド
        /// </summary>
        /// <param name="dataOutputSet">出力項目Dictionary</param>
        /// <param name="key">対象とするキー</param>
        /// <param name="value">格納する情報</param>
        private void SetValue_DataOutputList(ref Dictionary<string, string> dataOutputSet, string key, string value)
        {
            // Any exception is caught and logged here, so a failed update leaves the previous
            // value in place and the caller carries on.
            try
            {
                // Only keys already in the dictionary are overwritten, so a field the caller did
                // not put in OUTPUT_KOUMOKU_LIST is silently dropped and never added.
                if (dataOutputSet == null)
                {
                    // A null dictionary turns every update into a no-op; lines then have only the
                    // related-category groups.
                    return;
                }
                // Values persist between rows because the same dictionary is reused for every
                // runner. A field set for one category, such as the checkpoint distance, stays
                // until something overwrites it.
                if (dataOutputSet.ContainsKey(key))
                {
                    // The ref parameter is never reassigned, so writing through it changes the
                    // same dictionary the field points to.
                    dataOutputSet[key] = value;
                }
            }
            catch (Exception exception)
            {
                // Only logged; nothing is rethrown to DoWork.
                LogSender.SendTraceLog(TraceType.ERROR, exception);
            }
        }

        /// <summary>
        /// カテゴリを取得
        /// </summary>
        private List<string> get_categoryMei(int categoryNo, int KyogiNo)
        {
            // getflg is set only when a match is added, so the method returns null rather than an
            // empty list when no multi-event category shares the event. Callers rely on that null
            // to fall back to the category's own name.
            bool getflg = false;
            // Any exception, such as a KeyNotFoundException or a null KYOGILIST, is logged and
            // turned into a null result, which callers treat as having no related category.
            try
            {
                // The list is returned only when getflg is set, so it is never handed back empty.
                List<string> categoryList = new List<string>();

                // Categories are visited in mCategoryNoList order, so the related names come out
                // in the same order as the requested categories. Only categories holding more than
                // one event count as related.
                foreach (var index in this.mCategoryNoList)
                {
                    // The category itself is skipped even if it lists more than one event.
                    if (categoryNo != index)
                    {
                        // An index missing from mCategoryInfoList throws KeyNotFoundException,
                        // which is logged; the method then returns null.
                        if (this.mCategoryInfoList[index].KYOGILIST.Count > 1)
                        {
                            // A category that lists the same event twice adds its name twice, and
                            // a duplicate name adds an extra group to the line.
                            foreach (var kyogino in this.mCategoryInfoList[index].KYOGILIST)
                            {
                                // The event is matched by number only; the category's other events
                                // play no part.
                                if (KyogiNo == kyogino)
                                {
                                    // Only the name is returned; callers look up ranks through
                                    // categories 26 and 27, not through this list.
                                    categoryList.Add(this.mCategoryInfoList[index].CATEGORYMEI);
                                    // Set on each match; any match at all makes the method return
                                    // the list.
                                    getflg = true;
                                }
                            }
                        }
                    }
                }

                // With no match the method returns null instead of an empty list.
                if(getflg)
                {
                    // The caller inserts its own name at index 0 of this list, so the list is
                    // changed after it is returned.
                    return categoryList;
                }
                else
                {
                    // This null tells callers to use only the category's own name.
                    return null;
                }
            }
            catch (Exception exception)
            {
                // Errors are logged with the trace logger, as elsewhere in this form.
                LogSender.SendTraceLog(TraceType.ERROR, exception);
                // The error result is the same as no match, so callers cannot tell the two apart.
                return null;
            }
        }


        #region コンペア
        //ゼッケン番号（昇順）
        public static int CompareNumberAsc(SQL_SEL1809Unit x, SQL_SEL1809Unit y)
        {
            // Ordering uses NUMBER2 only, so rows with the same NUMBER2 but different NUMBER1
            // prefixes compare as equal, and List.Sort keeps no particular order among them.
            return IntCompareASC(x.NUMBER2, y.NUMBER2);
        }
        /// <summary>
        /// Returns 1, -1 or 0 by direct comparison rather than subtraction, so values near
        /// int.MinValue or int.MaxValue cannot overflow the result.
        /// </summary>
        private static int IntCompareASC(int iX, int iY)
        {
            // For example, NUMBER2 values 12 and 7 give 1, so 7 sorts before 12 in ascending
            // order.
            if (iX > iY)
                return 1;
            else if (iX < iY)
                return -1;
            else
                return 0;
        }
        #endregion

        #region DecimalToString変換
        /// <summary>
        /// Decimalの記録を秒単位に変換
        /// </summary>
        /// <param name="before">元記録</param>
        /// <returns>秒に変換した記録</returns>
        private string DecimalToString2(decimal before)
        {
            // Any failure in the formatting or parsing below gives an empty string, which is then
            // written as an empty column.
            try
            {
                // decimal.MaxValue or decimal.MinValue marks a missing record; such a value is
                // converted as 0.
                if (before == decimal.MaxValue || before == decimal.MinValue)
                {
                    //Nullの場合は、暫定的に0を入力してから変換をかける
                    before = 0;
                }


                // Holds the formatted record first and then the rounded whole seconds.
                string dataString = string.Empty;
                // Receives the whole-seconds part at index 0 and the fraction at index 1 after the
                // split.
                string[] TimeSarray = null;

                //元記録が秒まで表示の場合
                dataString = RecordConverter.ConvertToString(RecordConverter.FORMAT_SECOND, RecordConverter.ROUNDING_UP, before);
                // The seconds string is expected to contain a '.'; TimeSarray[1] is the fraction,
                // and a string without a dot throws IndexOutOfRange, which the catch turns into an
                // empty string.
                TimeSarray = dataString.Split('.');
                // Convert.ToInt32 throws on text that is not an integer, for example a value with
                // a sign or separator the format adds, and the catch then returns an empty string.
                int hikouSecond = Convert.ToInt32(TimeSarray[0]);
                // Any non-zero fraction rounds the seconds up. For example, "125.010" becomes 126
                // while "125.000" stays 125. The comparison only matches a fraction written
                // exactly as three zeros.
                if (TimeSarray[1].CompareTo("000") != 0)
                {
                    //０じゃない場合は、１秒足す
                    hikouSecond = hikouSecond + 1;
                }
                // The result is plain whole seconds with no fraction and no padding, for example
                // "126".
                dataString = hikouSecond.ToString();

                // A converted missing record comes out as whatever the formatter gives for 0 after
                // rounding, normally "0".
                return dataString;
            }
            catch (Exception exception)
            {
                // Logged like the other converter failures.
                LogSender.SendTraceLog(TraceType.ERROR, exception);
                // An empty string is written as an empty column, so the row is still written.
                return string.Empty;
            }
        }

        /// <summary>
        /// Decimalの記録をUNIX時刻（秒）に変換
        /// </summary>
        /// <param name="before">元記録</param>
        /// <returns>UNIX時刻（秒）に変換した記録</returns>
        private string DecimalToStriing3(decimal before)
        {
            // Like DecimalToString2, this method turns any failure into an empty string instead of
            // throwing.
            try
            {
                // decimal.MaxValue and decimal.MinValue act as the null marker for a record; both
                // are mapped to 0 before conversion.
                if (before == decimal.MaxValue || before == decimal.MinValue)
                {
                    //Nullの場合は、暫定的に0を入力してから変換をかける
                    before = 0;
                }

                // Holds the formatted timecode, which is then rewritten with ':' in place of '.'.
                string dataString = string.Empty;
                string[] TimeSarray = null;

                //元記録がミリ秒まで表示の場合
                dataString = RecordConverter.ConvertToString(RecordConverter.FORMAT_TIMECODE_SAKA, RecordConverter.ROUNDING_UP, before);
                // The timecode is turned into four ':'-separated fields so that the split yields
                // hours, minutes, seconds and milliseconds at indexes 0 to 3; a string with fewer
                // parts throws and falls to the catch.
                dataString = dataString.Replace(".", ":");
                // If the formatter returns, for example, "12:34:56.789", the replace gives
                // "12:34:56:789" and the split gives 12, 34, 56 and 789.
                TimeSarray = dataString.Split(':');


                // Starting from DateTime.MinValue (0001-01-01) and adding year-1, month-1 and
                // day-1 gives today's date at midnight; the record's time of day is then added on
                // top. For example, in year 2024 AddYears(2023) lands on 2024-01-01.
                DateTime now = DateTime.MinValue;
                // DateTime.Now is read three separate times, so a run that crosses midnight can
                // mix the parts of two different dates.
                var year = DateTime.Now.Year;
                // Only today's date is taken from the clock; the time of day comes from the
                // record.
                var month = DateTime.Now.Month;
                // Day, month and year all come from the local clock, so the result depends on the
                // machine's date.
                var day = DateTime.Now.Day;

                // Year, month and day are added in that order; for example, with day 31 added
                // last, no month rollover can happen before it.
                now = now.AddYears(year - 1);
                // Adding month-1 to January of the current year gives the first of the current
                // month.
                now = now.AddMonths(month - 1);
                // Adding day-1 gives today at midnight, and the Kind of the value stays
                // Unspecified.
                now = now.AddDays(day - 1);
                // Fractional or large values are allowed; an hour value above 23 rolls the result
                // into the next day.
                now = now.AddHours(Convert.ToDouble(TimeSarray[0]));
                // Minutes are added the same way, so 90 minutes becomes an hour and a half.
                now = now.AddMinutes(Convert.ToDouble(TimeSarray[1]));
                now = now.AddSeconds(Convert.ToDouble(TimeSarray[2]));
                // The milliseconds field is read as a number, so "789" adds 789 ms and "7" adds
                // only 7 ms.
                now = now.AddMilliseconds(Convert.ToDouble(TimeSarray[3]));

                // Milliseconds are added here but then dropped, because GetUnixTime truncates to
                // whole seconds.
                long unix = GetUnixTime(now);
                // The result is written as a plain integer string of seconds.
                return unix.ToString();
            }
            catch (Exception exception)
            {
                // Any parse or conversion failure is only logged, and the column is written as an
                // empty string.
                LogSender.SendTraceLog(TraceType.ERROR, exception);
                // An empty string is written when the timecode cannot be parsed.
                return string.Empty;
            }
        }
        #endregion
        /// <summary>
        /// DateTime(1970,1,1) without a Kind is Unspecified, while GetUnixTime subtracts it from a
        /// UTC value; the epoch is therefore compared as if it were already UTC.
        /// </summary>
        private static DateTime UNIX_EPOCH = new DateTime(1970, 1, 1, 0, 0, 0, 0);
        /// <summary>
        /// ToUniversalTime treats an Unspecified value as local time, so on a machine at UTC+9 a
        /// built value of 09:00 becomes 00:00 UTC before the epoch is subtracted; the cast to long
        /// then drops any fraction of a second.
        /// </summary>
        private long GetUnixTime(DateTime targetTime)
        {
            // UTC時間に変換
            targetTime = targetTime.ToUniversalTime();

            // UNIXエポックからの経過時間を取得
            return (long)(targetTime - UNIX_EPOCH).TotalSeconds;
        }
    }
}
