/*
 * Lists the condition records of the current competition in a read-only grid and lets the user
 * add, edit and delete them, import or export them as CSV, and send them to Excel output through
 * host functions. On a ShowPage notice the competition number is read from CompetitionBundler, and
 * Reload queries SEL0801, sorts the records newest first and fills the grid, then recomputes the
 * default place offered for new records. Adding and editing pass values through the shared data of
 * dialog CM03300 and write them in a committed transaction. _taikaino must be set before any query
 * or insert runs.
 */
namespace MiteVio.DRADEBEX.MN01100
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Windows.Forms;

    using MiteVio.DRADEBEX.CoreGadgets;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
    using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
    using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage;
    using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
    using MiteVio.DRADEBEX.CoreGadgets.Utilities;
    using MiteVio.DRADEBEX.UtilityEfml;
    using MiteVio.DRADEBEX.UtilityEfml.Condition;
    using MiteVio.DRADEBEX.UtilityEfml.Utility;


    [PageDefinition(PageType.Primary, "MN01100")] // 画面IDは、"MN01100"をここで受け持つ
    [PageLinkage("CM03300")]
    public partial class MN01100 : UserControl, IPage, IHostFunctionClient
    {

        /// <summary>
        /// Holds the toolbar functions registered in the constructor; the constructor later
        /// disables some of them by Id, so those Ids must match the registered ones exactly.
        /// </summary>
        private PageHostFunctionHolder hostFunctions = new PageHostFunctionHolder();

        /// <summary>
        /// Id of the page this one was last told about through ShowPage; empty or null until then
        /// and again after ClosePage, and while it is set, OnPageChanged ignores notices for any
        /// other page.
        /// </summary>
        private string _relativePageId;
        /// <summary>大会番号</summary>
        private int _taikaino;
        /// <summary>デフォルト場所</summary>
        private string _defaultBasyo;

        /// <summary>
        /// Builds the grid, right-aligns the temperature, wind speed, humidity and pressure
        /// columns, registers the nine host functions with OnHostFunctionCalled as their handler,
        /// and loads the print template path and print settings when Excel is present. Without
        /// Excel, the three Excel-based functions are disabled instead, so ExecuteExcelPrint cannot
        /// be reached from the toolbar.
        /// </summary>
        public MN01100()
        {
            // デザイナ初期化処理
            this.InitializeComponent();

            // Columns are looked up by the Name values set in InitializeComponent; a renamed
            // column makes the indexer return null and this line throw.
            conditionDataGridView.Columns["Kion"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            conditionDataGridView.Columns["Fusoku"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            conditionDataGridView.Columns["Situdo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            conditionDataGridView.Columns["Kiatu"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // ホスト関数をセットアップする
            this.HostFunctions.Register(new PageHostFunction[]
            {
                new PageHostFunction("NEW", "新規", true),
                new PageHostFunction("EDIT", "修正", true),
                new PageHostFunction("DELETE", "削除", true),
                new PageHostFunction("EXCEL", "EXCEL起動", true),
                new PageHostFunction("PRINT", "EXCEL印刷", true),
                new PageHostFunction("PRINT___", "印刷受付", true),
                new PageHostFunction("RELOAD", "再表示", true, FunctionIconAlignment.Right),
                new PageHostFunction("CSVOUT", "CSV出力", true, FunctionIconAlignment.Right),
                new PageHostFunction("CSVIN", "CSV入力", true, FunctionIconAlignment.Right)
            });

            // コールバックを登録する
            this.HostFunctions.Called += new HostFunctionEventHandler(this.OnHostFunctionCalled);

            // Excelがインストールされているか判定する
            if (PrimaryGears.MSExcelExists)
            {
                // ProFileクラスの初期化
                PrivateProFile.ReadTempletePath = PrimaryGears.TemplatesPath;
                PrivateProFile.ReadProFile(PrimaryGears.PrintSettingsPath);
            }
            else
            {
                // These are the same Id strings passed to Register above; the add, edit, delete,
                // reload and CSV functions stay enabled either way.
                this.hostFunctions["EXCEL"].Enabled = false;
                this.hostFunctions["PRINT"].Enabled = false;
                this.hostFunctions["PRINT___"].Enabled = false;
            }
        }

        /*
         ホスト関数
        */
        public PageHostFunctionHolder HostFunctions
        {
            get
            {
                return this.hostFunctions;
            }
        }

        /// <summary>
        /// Dispatches on the Id of the called function; each branch matches one Id registered in
        /// the constructor, and an Id with no branch is ignored.
        /// </summary>
        private void OnHostFunctionCalled(HostFunctionEventArgs e)
        {
            if (e.CalledFunction.Id.Equals("NEW")) // 新規ボタン
            {
                this.ClickNewButton();
            }
            else if (e.CalledFunction.Id.Equals("EDIT")) // 修正ボタン
            {
                this.ClickEditButton();
            }
            else if (e.CalledFunction.Id.Equals("DELETE")) // 削除ボタン
            {
                this.ClickDeleteButton();
            }
            else if (e.CalledFunction.Id.Equals("EXCEL")) // EXCEL起動
            {
                // The three Excel functions differ only in the prFlgItem value passed on, which
                // ExecuteExcelPrint stores as the print code of the request.
                this.ExecuteExcelPrint(BaseInfo.prFlgItem.EXCEL);
            }
            else if (e.CalledFunction.Id.Equals("PRINT")) // EXCEL印刷
            {
                this.ExecuteExcelPrint(BaseInfo.prFlgItem.PRINT);
            }
            else if (e.CalledFunction.Id.Equals("PRINT___")) // 印刷受付
            {
                this.ExecuteExcelPrint(BaseInfo.prFlgItem.PRINT_UKET);
            }
            else if (e.CalledFunction.Id.Equals("CSVIN")) // CSVIN
            {
                // Only the import is followed by Reload, so the grid is requeried after it. Both
                // CSV functions take the competition number straight from CompetitionBundler
                // rather than from _taikaino.
                this.InputCsvFile();
                this.Reload();
            }
            else if (e.CalledFunction.Id.Equals("CSVOUT")) // CSVOU
            {
                this.OutputCsvFile();
            }
            else if (e.CalledFunction.Id.Equals("RELOAD")) // 再表示
            {
                this.Reload();
            }
        }

        /*
         呼び出し先と結果情報
        */
        public void OnPageChanged(PageChangedEventArgs e)
        {
            // Once a page id has been recorded, a notice for any other page returns early; on the
            // first notice, or after ClosePage has cleared the id, a notice from any page is
            // accepted.
            if (!string.IsNullOrEmpty(this._relativePageId)) // 初回以外
            {
                if (!e.RelativePageId.Equals(this._relativePageId))
                {
                    // 呼ばれたページが興味の対象ではないので無視する
                    return;
                }
            }

            // The competition number must be fetched before Reload, because Reload and
            // SetDefaultBasyo query by _taikaino.
            if (e.OccurredEvent == PageHostEvent.ShowPage) // 呼び出し先が表示された時の通知
            {
                this._relativePageId = e.RelativePageId;
                this.GetPrimaryGearsCompetitionInfo();
                this.Reload();
            }
            else if (e.OccurredEvent == PageHostEvent.ClosePage) // 呼び出し先が終了した時の通知
            {
                // Clearing the id lets the next ShowPage from any page be accepted, and dropping
                // the rows means the next Reload rebuilds the grid from nothing.
                this._relativePageId = string.Empty;
                this.conditionDataGridView.Rows.Clear();
            }
        }

        /*
         プロパティ
        */
        // 画面ID
        public string PageId
        {
            get
            {
                return "MN01100";
            }
        }

        // 画面名
        public string PageName
        {
            get
            {
                return "コンディション一覧";
            }
        }

        // 画面そのもの
        public Control Control
        {
            get
            {
                return this;
            }
        }

        private void conditionDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter is marked handled and opens the same edit path as the toolbar's edit
                // function.
                e.Handled = true;
                ClickEditButton();
            }
        }

        private void conditionDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 when the column header is double-clicked, so only data rows open the
            // editor.
            if (e.RowIndex > -1)
            {
                this.ClickEditButton();
            }
        }

        private void conditionDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        #region === イベント処理 ===

        /// <summary>
        /// 再表示を行います。
        /// </summary>
        private void Reload(){
            // Requeries the competition's records, redraws the grid, refreshes the default place
            // and then sets the pressure column's visibility. Any exception, from the queries or
            // from a missing or unreadable setting, is written to the trace log, and the grid
            // stays as the failing step left it.
            try
            {
                SQL_SEL0801Parameters SEL0801Parameters = new SQL_SEL0801Parameters();
                SEL0801Parameters.TAIKAINO = _taikaino;
                SQL_SEL0801 SEL0801ParamData = Condition.ExecuteSQL_SEL0801(SEL0801Parameters);
                DisplayCondition(SEL0801ParamData);

                SetDefaultBasyo();

                // 印刷設定に従い気圧列の表示・非表示を切り替える
                this.conditionDataGridView.Columns["Kiatu"].Visible = true;
                // The column is made visible first and hidden only when the Print/Kiatu setting
                // converts to 0 or less; for example 1 shows it and 0 hides it. A value
                // Convert.ToInt32 cannot read throws into the catch below with the column already
                // visible.
                int iPrintKb = Convert.ToInt32(PrimaryGears.PrintSettings["Print"]["Kiatu"].Value);
                if (iPrintKb <= 0)
                {
                    this.conditionDataGridView.Columns["Kiatu"].Visible = false;
                }
            }
            catch (Exception eError)
            {
                LogSender.SendTraceLog(TraceType.Error, eError);
            }
        }

        /// <summary>
        /// コンディション情報を表示します。
        /// </summary>
        /// <param name="SEL0801ParamData">コンディション情報</param>
        private void DisplayCondition(SQL_SEL0801 SEL0801ParamData)
        {
            // Copies the query items into a list so they can be sorted with CompareDateTimeDesc
            // without reordering the query result itself.
            List<SQL_SEL0801Unit> list = new List<SQL_SEL0801Unit>(SEL0801ParamData.Items);
            list.Sort(this.CompareDateTimeDesc);


            // データが現在のデータグリッド内のデータ数よりも小さい場合
            if (list.Count < conditionDataGridView.Rows.Count)
            {
                for (int i = conditionDataGridView.Rows.Count - 1; i >= list.Count; i--)
                {
                    conditionDataGridView.Rows.RemoveAt(i);
                }
            }


            // Index of the grid row the next item goes to; indexes below the current row count are
            // overwritten in place, the rest are appended.
            int rowCounter = 0;

            foreach (SQL_SEL0801Unit untSEL0801Unit in list)
            {
                // Values are added in the grid's column order: date, time, weather, temperature,
                // humidity, wind speed, wind direction, WBGT, pressure, place, ID and competition
                // number. SetValues and Rows.Add place them by position, so a change to the column
                // order in the designer must be mirrored here.
                List<object> newRow = new List<object>();
                newRow.Add(untSEL0801Unit.HIDUKE);
                newRow.Add(untSEL0801Unit.JIKOKU);
                newRow.Add(untSEL0801Unit.TENKI);
                newRow.Add(untSEL0801Unit.KION);
                newRow.Add(untSEL0801Unit.SITUDO);
                newRow.Add(untSEL0801Unit.FUSOKU);
                newRow.Add(untSEL0801Unit.FUKO);
                newRow.Add(untSEL0801Unit.WBGT);
                newRow.Add(untSEL0801Unit.KIATU);
                newRow.Add(untSEL0801Unit.BASYO);
                newRow.Add(untSEL0801Unit.ID);
                newRow.Add(untSEL0801Unit.TAIKAINO);

                // 指定する列のインデックスが現在のデータグリッド内でのデータ数よりも小さい場合
                if (rowCounter < conditionDataGridView.Rows.Count)
                {
                    // 指定した列のインデックスのデータを更新する。
                    conditionDataGridView.Rows[rowCounter].SetValues(newRow.ToArray());
                }
                else
                {
                    // コンディション情報を追加する
                    conditionDataGridView.Rows.Add(newRow.ToArray());
                }
                rowCounter += 1;
            }
        }

        /// <summary>
        /// 日時比較処理を行います。
        /// </summary>
        /// <param name="untParam_X">SQL_SEL0801の値</param>
        /// <param name="untParam_Y">SQL_SEL0801の値</param>
        /// <returns>1:x>y 0:x=y -1:x<y</returns>
        private int CompareDateTime(SQL_SEL0801Unit untParam_X, SQL_SEL0801Unit untParam_Y)
        {
            // Ascending comparer: orders by the parsed date, then the parsed time, then the ID,
            // returning at the first key that differs. The ID step returns the raw difference, so
            // IDs 3 and 5 give -2 rather than -1, and callers must test only the sign.
            int iRet = 0;
            long lngDate_X = this.ConvertToTicks(untParam_X.HIDUKE);
            long lngDate_Y = this.ConvertToTicks(untParam_Y.HIDUKE);

            // 日付
            iRet = this.CompareLongValue(lngDate_X, lngDate_Y);
            if (iRet != 0) return iRet;

            long lngJikoku_X = this.ConvertToTicks(untParam_X.JIKOKU);
            long lngJikoku_Y = this.ConvertToTicks(untParam_Y.JIKOKU);

            // 時刻
            iRet = this.CompareLongValue(lngJikoku_X, lngJikoku_Y);
            if (iRet != 0) return iRet;

            // ID
            return (untParam_X.ID - untParam_Y.ID);
        }

        /// <summary>
        /// Mirror of CompareDateTime used by DisplayCondition: later dates first, then later times,
        /// then higher IDs. For two records with the same date and time and IDs 3 and 5, Y.ID -
        /// X.ID gives 2 when X is 3, so ID 5 sorts ahead of ID 3.
        /// </summary>
        private int CompareDateTimeDesc(SQL_SEL0801Unit untParam_X, SQL_SEL0801Unit untParam_Y)
        {
            int iRet = 0;
            long lngDate_X = this.ConvertToTicks(untParam_X.HIDUKE);
            long lngDate_Y = this.ConvertToTicks(untParam_Y.HIDUKE);

            // 日付
            iRet = this.CompareLongValueDesc(lngDate_X, lngDate_Y);
            if (iRet != 0) return iRet;

            long lngJikoku_X = this.ConvertToTicks(untParam_X.JIKOKU);
            long lngJikoku_Y = this.ConvertToTicks(untParam_Y.JIKOKU);

            // 時刻
            iRet = this.CompareLongValueDesc(lngJikoku_X, lngJikoku_Y);
            if (iRet != 0) return iRet;

            // ID
            return (untParam_Y.ID - untParam_X.ID);
        }

        /// <summary>
        /// 日付型の文字列をTicks数値に変換します。
        /// </summary>
        /// <param name="hiduke"></param>
        /// <returns></returns>
        private long ConvertToTicks(string hiduke)
        {

            // Parses with the current culture's rules. Text that does not parse returns
            // int.MinValue widened to long, which is below any DateTime tick count, so in the
            // descending sort such records come after every dated one. A time-only text such as
            // "10:00" parses onto the current date, so times compare by time of day.
            DateTime dtmDate;
            if (!DateTime.TryParse(hiduke, out dtmDate)) 
            {
                return int.MinValue;
            }

            return dtmDate.Ticks;
        }

        /// <summary>
        /// ２つの値X及びYを比較し、XとYの関係が
        /// １：X>Y
        /// ０：X=Y
        /// -１：X＜Y
        /// のいずれかを返します。
        /// </summary>
        /// <param name="x">値X</param>
        /// <param name="y">値Y</param>
        /// <returns>比較した結果を返します。</returns>
        private int CompareLongValue(long x, long y)
        {
            if (x > y) return 1; ;
            if (x < y) return -1;
            return 0;
        }

        private int CompareLongValueDesc(long x, long y)
        {
            // Signs are swapped against CompareLongValue so the larger value compares as smaller
            // and sorts first; x = 10 and y = 20 give 1, putting 20 ahead of 10.
            if (x > y) return -1; ;
            if (x < y) return 1;
            return 0;
        }

        /// <summary>
        /// 場所初期値のセット
        /// </summary>
        private void SetDefaultBasyo()
        {
            // Picks the place ClickNewButton offers for a new record: the BASYO of the last item
            // SEL0801 returns for this competition, taken in query order rather than the grid's
            // sorted order. It runs its own query, so the result reflects the database, not the
            // rows shown.
            SQL_SEL0801Parameters SEL0801Parameters = new SQL_SEL0801Parameters();
            SEL0801Parameters.TAIKAINO = _taikaino;
            SQL_SEL0801 SEL0801ParamData = Condition.ExecuteSQL_SEL0801(SEL0801Parameters);

            if (SEL0801ParamData.Items.Length > 0)
            {
                _defaultBasyo = SEL0801ParamData.Items[SEL0801ParamData.Items.Length - 1].BASYO;
            }
            else
            {
                // With no records for this competition, SEL0803 is asked with the same number, and
                // the Column1 of its first item is used as another competition number whose last
                // record supplies the place; if that one has no records either, the default
                // becomes an empty string.
                SQL_SEL0803Parameters SEL0803Parameters = new SQL_SEL0803Parameters();
                SEL0803Parameters.TAIKAINO = _taikaino;
                SQL_SEL0803 SEL0803ParamData = Condition.ExecuteSQL_SEL0803(SEL0803Parameters);

                SQL_SEL0801Parameters SEL0801Parameters2 = new SQL_SEL0801Parameters();
                SEL0801Parameters2.TAIKAINO = SEL0803ParamData.Items[0].Column1;
                SQL_SEL0801 SEL0801ParamData2 = Condition.ExecuteSQL_SEL0801(SEL0801Parameters2);

                if (SEL0801ParamData2.Items.Length > 0)
                {
                    _defaultBasyo = SEL0801ParamData2.Items[SEL0801ParamData2.Items.Length - 1].BASYO;
                }
                else
                {
                    _defaultBasyo = string.Empty;
                }
            }
        }

        /// <summary>
        /// 指定の値数を小数第一までに丸める。
        /// </summary>
        /// <param name="str"></param>
        /// <returns>小数第一までの値</returns>
        private string Rnd(string str)
        {
            // Rounds numeric text to one decimal, halves rounding up, and appends ".0" when the
            // result has no decimal point. NumberStyles.Any with the invariant format reads a
            // period as the decimal point and accepts signs and thousands separators. For example
            // "23.45" gives 234.5 + 0.5 = 235, scaled to 23.5; "20" gives 200.5, floored to 200,
            // so "20", then "20.0". Null or unparseable text returns an empty string.
            double value;

            if (double.TryParse(str, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out value))
            {
                string returnValue = (Math.Floor(value * 10d + 0.5d) * 0.1d).ToString();
                
                // 整数の場合は小数第一を付ける
                if (returnValue.IndexOf('.') > 0)
                {
                    return returnValue;
                }
                else
                {
                    return returnValue + ".0";
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// 新規ボタンを押した時の動きを定義します。
        /// </summary>
        private void ClickNewButton()
        {
            // Seeds dialog CM03300 with the current date, the current hour and the default place,
            // shows it, and on OK inserts a record with the next free ID, reloads, selects the new
            // row and requests the MHTML outputs. Any other result only returns focus to the grid;
            // errors are logged, not shown.
            try
            {
                // 共有データを取得し、予め初期値を登録しておく
                SharedData gyoSharedData = PrimaryGears.GetSharedData("CM03300");
                // The date is the first ten characters of DateTime.Now.ToString() in the current
                // culture, and the time is the hour plus ":00" with no zero padding, so nine
                // o'clock gives "9:00".
                gyoSharedData.Volatilly.SetValue("HIDUKE", DateTime.Now.ToString().Substring(0,10));
                gyoSharedData.Volatilly.SetValue("JIKOKU", DateTime.Now.Hour.ToString() + ":00");
                gyoSharedData.Volatilly.SetValue("BASYO", _defaultBasyo);

                // ダイアログを開く
                DialogResult result = PrimaryGears.ShowDialog("CM03300");

                // OKの場合
                if (result == DialogResult.OK)
                {
                    // 共有データを取得する
                    SharedData SharedData = PrimaryGears.GetSharedData("CM03300");

                    // IDの最大値を取得する
                    int iId = 1;

                    // The new ID is one more than the value SEL0802 returns for this competition,
                    // or 1 when it returns no item or a value of 0 or less; for example 7 gives 8.
                    SQL_SEL0802Parameters SEL0802Parameters = new SQL_SEL0802Parameters();
                    SEL0802Parameters.TAIKAINO = _taikaino;
                    SQL_SEL0802 SEL0802ParamData = Condition.ExecuteSQL_SEL0802(SEL0802Parameters);

                    if ((SEL0802ParamData.Items.Length > 0) && (SEL0802ParamData[0].Column1 > 0))
                    {
                        iId = SEL0802ParamData[0].Column1 + 1;
                    }

                    // 取得した共有データをもとに、コンディション情報を登録する
                    using (TransactionScopeHolder tran = TransactionHelper.Scope)
                    {
                        SQL_INS0801Parameters INS0801Parameters = new SQL_INS0801Parameters();
                        INS0801Parameters.ID = iId;
                        INS0801Parameters.TAIKAINO = _taikaino;
                        // The "as string" reads give null for a missing or non-string value, and
                        // Rnd turns such a numeric field into an empty string rather than
                        // throwing.
                        INS0801Parameters.HIDUKE = (SharedData.Volatilly["Hiduke"] as string);
                        INS0801Parameters.JIKOKU = (SharedData.Volatilly["Jikoku"] as string);
                        INS0801Parameters.TENKI = (SharedData.Volatilly["Tenki"] as string);
                        INS0801Parameters.KION = Rnd(SharedData.Volatilly["Kion"] as string);
                        INS0801Parameters.FUKO = (SharedData.Volatilly["Fuko"] as string);
                        INS0801Parameters.FUSOKU = Rnd(SharedData.Volatilly["Fusoku"] as string);
                        INS0801Parameters.SITUDO = Rnd(SharedData.Volatilly["Situdo"] as string);
                        INS0801Parameters.WBGT = Rnd(SharedData.Volatilly["Wbgt"] as string);
                        INS0801Parameters.KIATU = Rnd(SharedData.Volatilly["Kiatu"] as string);
                        INS0801Parameters.BASYO = (SharedData.Volatilly["Basyo"] as string);
                        Condition.ExecuteSQL_INS0801(INS0801Parameters);
                        DataAccessClient.Commit();
                    }

                    // Reload redraws the grid in sorted order, so the new row's position is not
                    // known in advance and is found below by matching its ID in the hidden ID
                    // column.
                    this.Reload();

                    // コンディション情報のIDと一致する行を探し、カレントに設定する
                    foreach (DataGridViewRow row in this.conditionDataGridView.Rows)
                    {
                        if (iId == Convert.ToInt32(row.Cells["ID"].Value))
                        {
                            this.conditionDataGridView.CurrentCell = row.Cells[0];
                            break;
                        }
                    }

                    // The MHTML page and its index are requested only after a successful insert;
                    // the edit and delete paths make the same pair of calls.
                    ExtraImageRecorder.RequestToCreateMHtml(RequestType.MHC);
                    ExtraImageRecorder.RequestToCreateMHtmlIndex(RequestType.MHC);
                }
                else
                {
                    this.conditionDataGridView.Focus();
                }
            }
            catch (Exception eError)
            {
                LogSender.SendTraceLog(TraceType.Error, eError);
            }
        }

        /// <summary>
        /// 修正ボタンを押した時の動きを定義します。
        /// </summary>
        private void ClickEditButton()
        {
            // Needs at least one row and a current row. Copies the current row's cells into the
            // shared data of CM03300, shows that dialog, and on OK writes the returned values to
            // the database and into the same grid row. Most cells are converted with ToString, so
            // a cell holding null throws and the exception is only logged.
            try
            { 
                if ((this.conditionDataGridView.RowCount > 0) && (this.conditionDataGridView.CurrentRow != null))
                {
                    // コンディション情報をデータ受け渡し領域に保存する
                    SharedData gyoSharedData = PrimaryGears.GetSharedData("CM03300");
                    gyoSharedData.Volatilly.SetValue("TAIKAI", this.conditionDataGridView.CurrentRow.Cells["taikaino"].Value);
                    gyoSharedData.Volatilly.SetValue("ID", this.conditionDataGridView.CurrentRow.Cells["ID"].Value);
                    gyoSharedData.Volatilly.SetValue("HIDUKE", this.conditionDataGridView.CurrentRow.Cells["Hiduke"].Value.ToString());
                    gyoSharedData.Volatilly.SetValue("JIKOKU", this.conditionDataGridView.CurrentRow.Cells["Jikoku"].Value);
                    gyoSharedData.Volatilly.SetValue("TENKI", this.conditionDataGridView.CurrentRow.Cells["Tenki"].Value.ToString());
                    gyoSharedData.Volatilly.SetValue("KION", this.conditionDataGridView.CurrentRow.Cells["Kion"].Value.ToString());
                    gyoSharedData.Volatilly.SetValue("FUKO", this.conditionDataGridView.CurrentRow.Cells["Fuko"].Value.ToString());
                    gyoSharedData.Volatilly.SetValue("FUSOKU", this.conditionDataGridView.CurrentRow.Cells["Fusoku"].Value.ToString());
                    gyoSharedData.Volatilly.SetValue("SITUDO", this.conditionDataGridView.CurrentRow.Cells["Situdo"].Value.ToString());
                    gyoSharedData.Volatilly.SetValue("WBGT", this.conditionDataGridView.CurrentRow.Cells["Wbgt"].Value.ToString());
                    gyoSharedData.Volatilly.SetValue("KIATU", this.conditionDataGridView.CurrentRow.Cells["Kiatu"].Value.ToString());
                    gyoSharedData.Volatilly.SetValue("BASYO", this.conditionDataGridView.CurrentRow.Cells["Basyo"].Value.ToString());

                    // The row index is saved before the dialog opens so the current cell can be
                    // put back on the same row afterwards.
                    int iRowsIndex = conditionDataGridView.CurrentRow.Index;

                    // ダイアログを開く
                    DialogResult result = PrimaryGears.ShowDialog("CM03300");

                    switch (result)
                    {
                        case DialogResult.OK:
                            // 共有データを取得する
                            SharedData SharedData = PrimaryGears.GetSharedData("CM03300");

                            // 該当レコードを取得し、共有データに保持している情報に更新します。
                            SQL_UPD0801Parameters UPD0801Parameters = new SQL_UPD0801Parameters();
                            // Id and Taikai go through Convert.ToInt32 while the text fields use
                            // hard casts, so a non-string value throws InvalidCastException into
                            // the catch block before anything is updated.
                            UPD0801Parameters.ID = Convert.ToInt32(SharedData.Volatilly["Id"]);
                            UPD0801Parameters.TAIKAINO = Convert.ToInt32(SharedData.Volatilly["Taikai"]);
                            UPD0801Parameters.HIDUKE = (string)SharedData.Volatilly["Hiduke"];
                            UPD0801Parameters.JIKOKU = (string)SharedData.Volatilly["Jikoku"];
                            UPD0801Parameters.TENKI = (string)SharedData.Volatilly["Tenki"];
                            UPD0801Parameters.KION = Rnd((string)SharedData.Volatilly["Kion"]);
                            UPD0801Parameters.FUKO = (string)SharedData.Volatilly["Fuko"];
                            UPD0801Parameters.FUSOKU = Rnd((string)SharedData.Volatilly["Fusoku"]);
                            UPD0801Parameters.SITUDO = Rnd((string)SharedData.Volatilly["Situdo"]);
                            UPD0801Parameters.WBGT = Rnd((string)SharedData.Volatilly["Wbgt"]);
                            UPD0801Parameters.KIATU = Rnd((string)SharedData.Volatilly["Kiatu"]);
                            UPD0801Parameters.BASYO = (string)SharedData.Volatilly["Basyo"];

                            using (TransactionHelper.Scope)
                            {
                                Condition.ExecuteSQL_UPD0801(UPD0801Parameters);
                                DataAccessClient.Commit();
                            }

                            //カレントセルを戻す
                            this.conditionDataGridView.Focus();
                            // The row is updated in place instead of reloading, so it keeps its
                            // position even when its date or time changed, until the next Reload
                            // sorts it again.
                            this.conditionDataGridView.CurrentCell = this.conditionDataGridView.Rows[iRowsIndex].Cells[0];

                            this.conditionDataGridView.CurrentRow.Cells["Hiduke"].Value = UPD0801Parameters.HIDUKE;
                            this.conditionDataGridView.CurrentRow.Cells["Jikoku"].Value = UPD0801Parameters.JIKOKU;
                            this.conditionDataGridView.CurrentRow.Cells["Tenki"].Value = UPD0801Parameters.TENKI;
                            this.conditionDataGridView.CurrentRow.Cells["Kion"].Value = UPD0801Parameters.KION;
                            this.conditionDataGridView.CurrentRow.Cells["Fuko"].Value = UPD0801Parameters.FUKO;
                            this.conditionDataGridView.CurrentRow.Cells["Fusoku"].Value = UPD0801Parameters.FUSOKU;
                            this.conditionDataGridView.CurrentRow.Cells["Situdo"].Value = UPD0801Parameters.SITUDO;
                            this.conditionDataGridView.CurrentRow.Cells["Wbgt"].Value = UPD0801Parameters.WBGT;
                            this.conditionDataGridView.CurrentRow.Cells["Kiatu"].Value = UPD0801Parameters.KIATU;
                            this.conditionDataGridView.CurrentRow.Cells["Basyo"].Value = UPD0801Parameters.BASYO;
                            this.conditionDataGridView.CurrentRow.Cells["taikaino"].Value = UPD0801Parameters.TAIKAINO;
                            this.conditionDataGridView.CurrentRow.Cells["ID"].Value = UPD0801Parameters.ID;

                            // The default place is recomputed because the edited record may be the
                            // one SetDefaultBasyo takes its place from.
                            SetDefaultBasyo();

                            ExtraImageRecorder.RequestToCreateMHtml(RequestType.MHC);
                            ExtraImageRecorder.RequestToCreateMHtmlIndex(RequestType.MHC);
                            break;

                        // Cancel returns focus and leaves the row untouched; any other dialog
                        // result falls out of the switch with no action.
                        case DialogResult.Cancel:
                            this.conditionDataGridView.Focus();
                            return;
                    }
                }
            }
            catch (Exception eError)
            {
                LogSender.SendTraceLog(TraceType.Error, eError);
            }
        }

        /// <summary>
        /// 削除ボタンを押した時の動きを定義します。
        /// </summary>
        private void ClickDeleteButton()
        {
            // Asks for confirmation and, on Yes, deletes the current row's record by ID and
            // competition number, commits, removes the row from the grid and moves the selection
            // up one row. Only the exception message is logged here, whereas the other handlers
            // log the whole exception.
            try
            {
                int iRows;

                if (this.conditionDataGridView.RowCount > 0)
                {
                    // The confirmation is shown with the transaction scope already open; on No the
                    // scope is disposed with nothing executed or committed.
                    using (TransactionHelper.Scope)
                    {
                        if (PrimaryGears.ShowQuestion("MN01100_MSG01", "選択されたコンディション情報を削除します", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            SQL_DEL0801Parameters DEL0801Parameters = new SQL_DEL0801Parameters();
                            DEL0801Parameters.ID = Convert.ToInt32(this.conditionDataGridView.CurrentRow.Cells["ID"].Value);
                            DEL0801Parameters.TAIKAINO = Convert.ToInt32(this.conditionDataGridView.CurrentRow.Cells["taikaino"].Value);
                            Condition.ExecuteSQL_DEL0801(DEL0801Parameters);
                            DataAccessClient.Commit();

                            // データグリッドのコンディション情報を一括削除し、またカレントをセットし直す
                            iRows = this.conditionDataGridView.CurrentRow.Index;
                            // Removing the grid row instead of reloading keeps the other rows and
                            // their order as they are.
                            this.conditionDataGridView.Rows.RemoveAt(iRows);

                            SetDefaultBasyo();

                            // After deleting row 3, row 2 becomes current; after deleting row 0
                            // the grid keeps whatever current cell it chose itself.
                            if (iRows > 0)
                            {
                                this.conditionDataGridView.Focus();
                                this.conditionDataGridView.CurrentCell = this.conditionDataGridView.Rows[iRows - 1].Cells[0];
                            }

                            ExtraImageRecorder.RequestToCreateMHtml(RequestType.MHC);
                            ExtraImageRecorder.RequestToCreateMHtmlIndex(RequestType.MHC);
                        }
                    }
                }
            }
            catch (Exception error)
            {
                LogSender.SendTraceLog(TraceType.Error, error.Message);
            }
        }

        /// <summary>
        /// CSV入力を行います。
        /// </summary>
        private void InputCsvFile()
        {
            // CSVデータアクセス機能に処理を依頼する。
            ClientUtilities.CSV.CSVDataAccess.Input(ClientUtilities.CSV.DataKind.DATA17, MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.CompetitionBundler.Current.Number);
        }

        /// <summary>
        /// CSV出力を行います。
        /// </summary>
        private void OutputCsvFile()
        {
            // CSVデータアクセス機能に処理を依頼する。
            ClientUtilities.CSV.CSVDataAccess.Output(ClientUtilities.CSV.DataKind.DATA17, MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.CompetitionBundler.Current.Number);
        }

        /// <summary>
        /// PrimaryGears情報を取得する。
        /// </summary>
        private void GetPrimaryGearsCompetitionInfo()
        {
            // 競技会情報取得
            if (MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.CompetitionBundler.Current.IsValid == true)
            {
                // When the current competition is not valid, _taikaino keeps its previous value, 0
                // if none was ever set, and the queries run with that number.
                _taikaino = MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.CompetitionBundler.Current.Number;
            }
        }

        /// <summary>
        /// EXCELの起動・印刷・印刷受付を行います。
        /// </summary>
        /// <param name="prFlg"></param>
        private void ExecuteExcelPrint(BaseInfo.prFlgItem prFlg)
        {
            // Shows the print options dialog CM01900 and, on OK, builds a C110101 request from the
            // print code, this page's competition number and the REVISION and REPRINT flags the
            // dialog left in its shared data, then hands it to MakeExcelIFClass.Output.
            // Convert.ToBoolean turns a missing flag (null) into false. Errors are logged.
            try
            {
                if (PrimaryGears.ShowDialog("CM01900") == DialogResult.OK)
                {
                    SharedData gyoSharedData = PrimaryGears.GetSharedData("CM01900");
                    C110101 C110101Class = new C110101();

                    //印刷コード
                    C110101Class.prflg = prFlg;

                    //大会番号
                    C110101Class.TAIKAINO = _taikaino;

                    //改訂
                    C110101Class.KAITEI = Convert.ToBoolean(gyoSharedData.Volatilly.GetValue("REVISION"));

                    //再発行
                    C110101Class.SAIHAKKOU = Convert.ToBoolean(gyoSharedData.Volatilly.GetValue("REPRINT"));

                    MakeExcelIFClass cls = new MakeExcelIFClass();
                    cls.Output(C110101Class);
                }
            }
            catch (Exception error)
            {
                LogSender.SendTraceLog(TraceType.Error, error);
            }
        }

        #endregion
    }
}
