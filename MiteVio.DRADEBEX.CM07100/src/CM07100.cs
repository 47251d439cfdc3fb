/*
 * A page that, when the operator confirms, turns competition data from database queries into CSV
 * text and hands each text to the extra-image recorder under its own name. On page open it
 * captures the current competition, and every query and record it writes later reads the
 * competition number from it, so the page must be opened before OK is pressed. The master-list box
 * writes eight master files, each as a header line plus one line per row. The program-list box
 * writes one headerless file per heat. Failures are caught and sent to the trace log, never shown
 * to the user.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using System.Drawing.Printing;
using System.Text;

namespace MiteVio.DRADEBEX.CM07100
{
    /// <summary>
    /// プレス出力
    /// </summary>
    [PageDefinition(PageType.Normal, "CM07100")]
    public partial class CM07100 : Form, IPage
    {
        #region " プロパティ "

        /// <summary>
        /// ページキーを取得します。
        /// </summary>
        public string PageId
        {
            // Fixed key that matches the id given in the PageDefinition attribute above.
            get { return "CM07100"; }
        }

        /// <summary>
        /// ページタイトルを取得します。
        /// </summary>
        public string PageName
        {
            get
            {
                return "プレス出力";
            }
        }

        /// <summary>
        /// The page host shows the form itself as the page's control.
        /// </summary>
        public Control Control
        {
            get { return this; }
        }

        #endregion

        #region " フィールド "

        /// <summary>
        /// 対象競技会
        /// </summary>
        private Competition competition;

        #endregion

        public CM07100()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only the PageOpened event does work here; key presses and all other host events fall
        /// through with no action.
        /// </summary>
        public void OnPageChanged(PageChangedEventArgs e)
        {
            try
            {
                switch (e.OccurredEvent)
                {
                    case PageHostEvent.PageOpened:
                        // Stored for later use by ExecutePress and the Register methods, which
                        // read competition.Number. If this event never ran, the field stays null
                        // and those calls throw inside their own try blocks.
                        competition = CompetitionBundler.Current;
                        // On an invalid competition the user is warned and sent back to the
                        // previous page. The field still keeps the invalid competition.
                        if (!competition.IsValid) // 競技会は不正？
                        {
                            PrimaryGears.ShowWarning(string.Empty, "競技会が不正です");
                            PrimaryGears.BackToPrevious();
                        }
                        break;
                    case PageHostEvent.KeyDown:
                        break;
                    default:
                        break;
                }
            }
            catch (Exception exception)
            {
                LogSender.SendTraceLog(TraceType.Error, exception);
            }
        }

        /// <summary>
        /// Wired to buttonOK in the designer, where the button's DialogResult is also set to OK.
        /// </summary>
        private void OnClickButtonOK(object sender, EventArgs e)
        {
            try
            {
                ExecutePress();
            }
            catch (Exception exception)
            {
                LogSender.SendTraceLog(TraceType.Error, exception);
            }
        }

        private void ExecutePress()
        {
            try
            {
                // The wait cursor covers all the queries below. The finally block restores it even
                // if an export throws.
                this.Cursor = Cursors.WaitCursor;

                // Each Register method catches its own exceptions, so a failing master file is
                // logged and the next one in this fixed sequence is still written.
                if (checkBoxMasterList.Checked)
                {
                    // 種目マスタ
                    RegisterAthleticEventMaster();
                    // 種別マスタ
                    RegisterCategoryMaster();
                    // コメント
                    RegisterCommentMaster();
                    // 所属地マスタ
                    RegisterBelongingGroundMaster();
                    // 競技者マスタ
                    RegisterAthleteMaster();
                    // チームマスタ
                    RegisterTeamMaster();
                    // 所属マスタ
                    RegisterBelongingMaster();
                    // ラップ関門中継点マスタ
                    RegisterLapMaster();

                }
                // Independent of the master list. With both boxes checked the master files are
                // written first, and with neither checked nothing is written.
                if (checkBoxProgramList.Checked)
                {
                    // プログラム情報
                    RegisterProgramList();
                }
            }
            catch (Exception exception)
            {
                LogSender.SendTraceLog(TraceType.Error, exception);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        // [PressAthleticEvent] 種目マスタ 送出
        private void RegisterAthleticEventMaster()
        {
            // Builds the event master CSV as header, then one line per row: event code, sub code,
            // name.
            StringBuilder sb = new StringBuilder();
            try
            {
                string fileName = "種目マスタ";

                // ヘッダ
                sb.AppendLine("種目コード,種目コード2,種目名");

                // データ
                SQL_SEL1607 DataObject = Press.ExecuteSQL_SEL1607();

                // 取得した行数分回す
                int LineCnt = 0;
                foreach (SQL_SEL1607Unit unit in DataObject)
                {
                    // 種目コード
                    sb.Append(unit.SYUMOKUNO.ToString().PadLeft(6, '0'));
                    sb.Append(",");

                    // 種目コード2
                    sb.Append(unit.SYUMOKUNO2.ToString().PadLeft(2, '0'));
                    sb.Append(",");

                    // 種目名
                    if (unit.SYUMOKUNO2 == 0)
                        sb.Append(unit.SYUMOKUMEI);
                    else
                        sb.Append(unit.SYUMOKUMEI +" "+ unit.SYUMOKUMEI2);

                    // 改行
                    if (LineCnt++ < DataObject.Items.Length)
                        sb.AppendLine();
                }

                // The CSV is registered even when the query returned no rows. In that case it
                // holds only the header line.
                RegisterExtraImageRecord(fileName, sb.ToString());
                OutputDebugLog(fileName, sb.ToString());

            }
            catch (Exception exception)
            {
                LogSender.SendTraceLog(TraceType.Error, exception);
            }
        }

        // [PressCategory] 種別マスタ 送出
        private void RegisterCategoryMaster()
        {
            // Builds the category master: each category row in the query becomes three CSV lines,
            // one each for gender codes 1, 2 and 3.
            StringBuilder sb = new StringBuilder();
            try
            {
                string fileName = "種別マスタ";

                // ヘッダ
                sb.AppendLine("種別コード,性別コード,種別名");

                // データ
                SQL_SEL1608 DataObject = Press.ExecuteSQL_SEL1608();

                // 取得した行数分回す
                int LineCnt = 0;
                foreach (SQL_SEL1608Unit unit in DataObject)
                {
                    // 種別コード
                    sb.Append(unit.SYUBETUNO.ToString().PadLeft(5, '0'));
                    sb.Append(",");

                    // 男子
                    sb.Append("1");
                    sb.Append(",");
                    sb.Append(unit.SYUBETUMEI);
                    sb.Append("男子");
                    sb.AppendLine();

                    // 種別コード
                    sb.Append(unit.SYUBETUNO.ToString().PadLeft(5, '0'));
                    sb.Append(",");

                    // 女子
                    sb.Append("2");
                    sb.Append(",");
                    sb.Append(unit.SYUBETUMEI);
                    sb.Append("女子");
                    sb.AppendLine();

                    // 種別コード
                    sb.Append(unit.SYUBETUNO.ToString().PadLeft(5, '0'));
                    sb.Append(",");

                    // 混合
                    sb.Append("3");
                    sb.Append(",");
                    sb.Append(unit.SYUBETUMEI);
                    sb.Append("混合");

                    // 改行
                    if (LineCnt++ < DataObject.Items.Length)
                        sb.AppendLine();
                }

                RegisterExtraImageRecord(fileName, sb.ToString());
                OutputDebugLog(fileName, sb.ToString());
            }
            catch (Exception exception)
            {
                LogSender.SendTraceLog(TraceType.Error, exception);
            }

        }

        // [PressComment] コメントマスタ 送出
        private void RegisterCommentMaster()
        {
            // Builds the comment master: abbreviation and meaning per row.
            StringBuilder sb = new StringBuilder();
            try
            {
                string fileName = "コメントマスタ";

                // データ
                SQL_SEL1609 DataObject = Press.ExecuteSQL_SEL1609();

                // ヘッダ
                sb.AppendLine("コメント略名,コメント意味");

                // 取得した行数分回す
                int LineCnt = 0;
                foreach (SQL_SEL1609Unit unit in DataObject)
                {
                    // コメント略名
                    sb.Append(unit.COMMENTRYAKU.PadRight(3));
                    sb.Append(",");

                    // コメント意味
                    sb.Append(unit.COMMENTMEI);

                    // 改行
                    if (LineCnt++ < DataObject.Items.Length)
                        sb.AppendLine();
                }

                RegisterExtraImageRecord(fileName, sb.ToString());
                OutputDebugLog(fileName, sb.ToString());

            }
            catch (Exception exception)
            {
                LogSender.SendTraceLog(TraceType.Error, exception);
            }
        }

        // [PressBelongingGround] 所属地マスタ 送出
        private void RegisterBelongingGroundMaster()
        {
            // Builds the belonging-area master: 5-digit area code, name and kana per row.
            StringBuilder sb = new StringBuilder();
            try
            {
                string fileName = "所属地マスタ";

                // ヘッダ
                sb.AppendLine("所属地コード,所属地名,所属地カナ");

                // データ
                SQL_SEL160a DataObject = Press.ExecuteSQL_SEL160a();

                // 取得した行数分回す
                int lineCnt = 0;
                foreach (SQL_SEL160aUnit unit in DataObject)
                {
                    // 所属地コード
                    sb.Append(unit.SYOZOKUTINO.ToString().PadLeft(5, '0'));
                    sb.Append(",");

                    // 所属地名
                    sb.Append(unit.SYOZOKUTIMEI);
                    sb.Append(",");

                    // 所属地カナ
                    sb.Append(unit.SYOZOKUTIKANA);

                    // 改行
                    if (lineCnt++ < DataObject.Items.Length)
                        sb.AppendLine();
                }

                RegisterExtraImageRecord(fileName, sb.ToString());
                OutputDebugLog(fileName, sb.ToString());
            }
            catch (Exception exception)
            {
                LogSender.SendTraceLog(TraceType.Error, exception);
            }

        }

        // [PressPlayer] 競技者マスタ 送出
        private void RegisterAthleteMaster()
        {
            // Builds the athlete master for the current competition: twelve columns per row, in
            // the order given by the header line.
            StringBuilder sb = new StringBuilder();
            try
            {
                string fileName = "競技者マスタ";

                // ヘッダ
                sb.AppendLine("種別コード,種目コード,性別コード,競技名,競技者コード,所属コード,所属地コード,ナンバ,氏名,学年,所属名,所属地名");

                // データ
                SQL_SEL160bParameters parameters = new SQL_SEL160bParameters();
                // Filters the query by the competition captured at page open.
                parameters.TAIKAINO = competition.Number;
                SQL_SEL160b DataObject = Press.ExecuteSQL_SEL160b(parameters);

                // 取得した行数分回す
                int lineCnt = 0;
                foreach (SQL_SEL160bUnit unit in DataObject)
                {
                    // 種別コード
                    sb.Append(unit.SYUBETUNO.ToString().PadLeft(5, '0'));
                    sb.Append(",");
                    // 種目コード
                    sb.Append(unit.SYUMOKUNO.ToString().PadLeft(6, '0'));
                    sb.Append(",");
                    // 性別コード
                    sb.Append(unit.SEIBETUNO.ToString());
                    sb.Append(",");
                    // 競技名
                    sb.Append(unit.KYOGIMEI);
                    sb.Append(",");
                    // 競技者コード
                    sb.Append(unit.KYOGISYANO);
                    sb.Append(",");
                    // 所属コード
                    sb.Append(unit.SYOZOKUNO.ToString().PadLeft(6, '0'));
                    sb.Append(",");
                    // 所属地コード
                    sb.Append(unit.SYOZOKUTINO.ToString().PadLeft(5, '0'));
                    sb.Append(",");
                    // ナンバー
                    sb.Append(ConvertToZekkenNumber(unit.NUMBER1, unit.NUMBER2));
                    sb.Append(",");
                    // 氏名
                    sb.Append(unit.KYOGISYAMEI);
                    sb.Append(",");
                    // 学年
                    sb.Append(unit.GAKUNEN);
                    sb.Append(",");
                    // 所属名
                    sb.Append(unit.SYOZOKUMEI);
                    sb.Append(",");
                    // 所属地名
                    sb.Append(unit.SYOZOKUTIMEI);

                    // 改行
                    if (lineCnt++ < DataObject.Items.Length)
                        sb.AppendLine();
                }

                RegisterExtraImageRecord(fileName, sb.ToString());
                OutputDebugLog(fileName, sb.ToString());
            }
            catch (Exception exception)
            {
                LogSender.SendTraceLog(TraceType.Error, exception);
            }
        }

        // [PressTeam] チームマスタ 送出
        private void RegisterTeamMaster()
        {
            // Builds the team master: belonging code, the team's sequence number within that
            // belonging, team name and area name.
            StringBuilder sb = new StringBuilder();
            try
            {
                string fileName = "チームマスタ";

                // ヘッダ
                sb.AppendLine("所属コード,連番,チーム名,所属地名");

                // データ
                SQL_SEL160cParameters parameters = new SQL_SEL160cParameters();
                parameters.TAIKAINO = competition.Number;
                SQL_SEL160c DataObject = Press.ExecuteSQL_SEL160c(parameters);

                // 取得した行数分回す
                int lineCnt = 0;
                foreach (SQL_SEL160cUnit unit in DataObject)
                {
                    // 所属コード
                    sb.Append(unit.SYOZOKUNO.ToString().PadLeft(6, '0'));
                    sb.Append(",");

                    // 連番
                    sb.Append(GetTeamIndex(competition.Number, unit.SYOZOKUNO,Convert.ToInt32(unit.KYOGISYANO)));
                    sb.Append(",");

                    // チーム名
                    sb.Append(unit.KYOGISYAMEI);
                    sb.Append(",");

                    // 所属地名
                    sb.Append(unit.SYOZOKUTIMEI);

                    // 改行
                    if (lineCnt++ < DataObject.Items.Length)
                        sb.AppendLine();
                }

                RegisterExtraImageRecord(fileName, sb.ToString());
                OutputDebugLog(fileName, sb.ToString());
            }
            catch (Exception exception)
            {
                LogSender.SendTraceLog(TraceType.Error, exception);
            }
        }

        // 所属の連番を取得
        public int GetTeamIndex(int Taikaino, int Syozokuno,int TeamKyogisyano)
        {
            // Returns the 1-based position of the given athlete number among the rows that SEL0215
            // returns for this competition and belonging, or 0 if it is not found. For example,
            // rows 501, 502 and 503 with target 502 return 2.
            SQL_SEL0215Parameters parameters = new SQL_SEL0215Parameters();
            parameters.TAIKAINO = Taikaino;
            parameters.SYOZOKUNO1 = Syozokuno;

            SQL_SEL0215 DataObject = CompetitionManagement.ExecuteSQL_SEL0215(parameters);

            // The index follows the query's row order, so a change in that order renumbers the
            // teams in both the team master and the relay rows of the program files.
            int r = 1;
            foreach (SQL_SEL0215Unit unit in DataObject)
            {
                if (TeamKyogisyano == unit.KYOGISYANO)
                    return r;

                r++;
            }
            return 0;
        }

        // [PressBelonging] 所属マスタ 送出
        private void RegisterBelongingMaster()
        {
            // Builds the belonging master: 6-digit belonging code, name and 5-digit area code per
            // row.
            StringBuilder sb = new StringBuilder();
            try
            {
                string fileName = "所属マスタ";

                // ヘッダ
                sb.AppendLine("所属コード,所属名,所属地コード");

                // データ
                SQL_SEL160dParameters parameters = new SQL_SEL160dParameters();
                // Like the athlete and team files, this is scoped to the current competition. The
                // event, category, comment, area and lap queries take no parameters.
                parameters.TAIKAINO = competition.Number;

                SQL_SEL160d DataObject = Press.ExecuteSQL_SEL160d(parameters);

                // 取得した行数分回す
                int lineCnt = 0;
                foreach (SQL_SEL160dUnit unit in DataObject)
                {
                    // 所属コード
                    sb.Append(unit.SYOZOKUNO.ToString().PadLeft(6, '0'));
                    sb.Append(",");

                    // 所属名
                    sb.Append(unit.SYOZOKUMEI);
                    sb.Append(",");

                    // 所属地コード
                    sb.Append(unit.SYOZOKUTINO.ToString().PadLeft(5, '0'));

                    // 改行
                    if (lineCnt++ < DataObject.Items.Length)
                        sb.AppendLine();
                }

                RegisterExtraImageRecord(fileName, sb.ToString());
                OutputDebugLog(fileName, sb.ToString());
            }
            catch (Exception exception)
            {
                LogSender.SendTraceLog(TraceType.Error, exception);
            }
        }

        // [PressLap] ラップ／関門／中継所マスタ 送出
        private void RegisterLapMaster()
        {
            // Builds the lap, checkpoint and relay-point master: 6-digit code, name, kana,
            // division flag and remark per row.
            StringBuilder sb = new StringBuilder();
            try
            {
                string fileName = "ラップ／関門／中継所マスタ";

                // ヘッダ
                sb.AppendLine("ラップコード,ラップ名,ラップ名カナ,区分,備考");

                // データ
                SQL_SEL160e DataObject = Press.ExecuteSQL_SEL160e();

                // 取得した行数分回す
                int lineCnt = 0;
                foreach (SQL_SEL160eUnit unit in DataObject)
                {
                    // ラップコード
                    sb.Append(unit.LAPNO.ToString().PadLeft(6, '0'));
                    sb.Append(",");

                    // ラップ名
                    sb.Append(unit.LAPMEI);
                    sb.Append(",");

                    // ラップ名カナ
                    sb.Append(unit.LAPKANA);
                    sb.Append(",");

                    // 区分
                    sb.Append(unit.KUBUNFLG.ToString());
                    sb.Append(",");

                    // 備考
                    sb.Append(unit.BIKOU);

                    // 改行
                    if (lineCnt++ < DataObject.Items.Length)
                        sb.AppendLine();
                }

                RegisterExtraImageRecord(fileName, sb.ToString());
                OutputDebugLog(fileName, sb.ToString());
            }
            catch (Exception exception)
            {
                LogSender.SendTraceLog(TraceType.Error, exception);
            }
        }

        // [PressProgram] プログラム情報 送出(未確定を送出)
        private void RegisterProgramList()
        {
            // Unlike the master files, one try block covers the whole loop here. An exception for
            // one heat stops every heat after it, while heats already registered stay written.
            try {
                // データ（未確定）
                SQL_SEL160fParameters parameters = new SQL_SEL160fParameters();
                parameters.TAIKAINO = competition.Number;
                SQL_SEL160f DataObject = Press.ExecuteSQL_SEL160f(parameters);

                foreach (SQL_SEL160fUnit unit in DataObject)
                {
                    // A new builder is made for each heat, so each file holds only its own rows,
                    // and program files have no header line.
                    StringBuilder sb = new StringBuilder();
                    string kumino;
                    
                    // 組名
                    kumino = unit.KUMINO.ToString().PadLeft(2, '0');

                    // 決勝の1組目の場合
                    if (unit.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["Final"].Code && unit.KUMINO == 1)
                    {
                        // 決勝は決勝ラウンドが1行しかない場合は組無しの場合がある
                        SQL_SEL1602Parameters cntParameters = new SQL_SEL1602Parameters();
                        cntParameters.TAIKAINO = unit.TAIKAINO;
                        cntParameters.KYOGINO = unit.KYOGINO;
                        cntParameters.SUBNO = unit.SUBNO;
                        cntParameters.ROUNDNO = unit.ROUNDNO;

                        SQL_SEL1602 cntDataObject = Press.ExecuteSQL_SEL1602(cntParameters);
                        // If the final has exactly one heat, its heat field becomes "00". Index 0
                        // throws if the count query returns no row, which ends the loop through
                        // the outer catch.
                        if (cntDataObject[0].COUNT == 1)
                        {
                            kumino = "00";
                        }
                        
                    }

                    // The name is built from these parts: "C", event 6 digits plus sub 2 digits,
                    // category 5 digits plus gender, "F", round digit, heat 2 digits, then the
                    // timestamp. For example, event 101, sub 1, category 12, gender 1, final, heat
                    // "00" gives "C00010101000121F400" followed by the time.
                    string fileName = string.Format
                        (@"C{0}{1}F{2}{3}{4}",
                            unit.SYUMOKUNO.ToString().PadLeft(6, '0') + unit.SUBNO.ToString().PadLeft(2, '0'),
                            unit.SYUBETUNO.ToString().PadLeft(5, '0') + unit.SEIBETUNO,
                            roundStr(unit.ROUNDNO),
                            kumino,
                            DateTime.Now.ToString("yyMMddhhmmss"))
                        ;

                    // データ
                    SQL_SEL1610Parameters parameters2 = new SQL_SEL1610Parameters();
                    parameters2.TAIKAINO = competition.Number;
                    parameters2.KYOGINO = unit.KYOGINO;
                    parameters2.SUBNO = unit.SUBNO;
                    parameters2.ROUNDNO = unit.ROUNDNO;
                    parameters2.KUMINO = unit.KUMINO;
                    // Selects the entries of this single heat, keyed by competition, event, sub,
                    // round and heat number.
                    SQL_SEL1610 DataObject2 = Press.ExecuteSQL_SEL1610(parameters2);
                    // 取得した行数分回す
                    int lineCnt = 0;

                    foreach (SQL_SEL1610Unit unit2 in DataObject2)
                    {
                        // Relay entries are named by the 6-digit belonging code followed by the
                        // unpadded team index. For example, belonging 123 with index 2 gives
                        // "0001232". Other events use the athlete number.
                        if (unit.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code)
                        {
                            sb.Append(
                                unit2.SYOZOKUNO1.ToString().PadLeft(6, '0') +
                                GetTeamIndex(unit.TAIKAINO, unit2.SYOZOKUNO1, unit2.KYOGISYANO)
                                );
                        }
                        else
                        {
                            sb.Append(unit2.KYOGISYANO.ToString());
                        }

                        sb.Append(",");
                        // After the lane come five empty fields, so every line has seven
                        // comma-separated fields.
                        sb.Append(unit2.LANE.ToString());
                        sb.Append(",");
                        sb.Append(string.Empty);
                        sb.Append(",");
                        sb.Append(string.Empty);
                        sb.Append(",");
                        sb.Append(string.Empty);
                        sb.Append(",");
                        sb.Append(string.Empty);
                        sb.Append(",");
                        sb.Append(string.Empty);

                        // 改行
                        if (lineCnt++ < DataObject2.Items.Length)
                            sb.AppendLine();
                    }

                    RegisterExtraImageRecord(fileName, sb.ToString());
                    // The debug title adds the event name in brackets after the file name.
                    OutputDebugLog(fileName + "【"+ unit.KYOGIMEI +"】", sb.ToString());
                }
            }
            catch(Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// ExtraImage書き込み
        /// </summary>
        /// <param name="fileName">ファイル名</param>
        /// <param name="data">データ内容</param>
        private void RegisterExtraImageRecord(string fileName, string data)
        {
            // Wraps one CSV text as a printing record for the current competition. The overwrite
            // request type and the file name are passed as given, and ExtraImageRecorder.Register
            // handles the rest.
            ExtraImageData InExtraImageData = new ExtraImageData();
            InExtraImageData.CompetitionNo = competition.Number;
            InExtraImageData.DataType = DataType.Printing;
            InExtraImageData.RequestType = RequestType.Overwrite;
            InExtraImageData.TargetFilePath = fileName;
            InExtraImageData.OptionalData = data;

            ExtraImageRecorder.Register(InExtraImageData);
        }


        /// <summary>
        /// 前泳ぎを含めた番号の連結
        /// </summary>
        private string ConvertToZekkenNumber(string num1, int num2)
        {
            // A null or empty prefix counts as no prefix. int.MinValue marks a missing main
            // number. For example, "A" and 12 give "A12", null and 305 give "305", and "A" with
            // int.MinValue gives "A".
            string zenNum = (string.IsNullOrEmpty(num1) ? "" : num1);
            string honNum = (num2 == int.MinValue) ? "" : Convert.ToString(num2);
            return zenNum + honNum;
        }

        // 写真データ用種別文字
        public string roundStr(int ROUNDNO)
        {
            // 予選１
            if (ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code) return "1";
            // 予選２
            if (ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["SecondPreliminary"].Code) return "1";
            // 予選３
            if (ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["ThirdPreliminary"].Code) return "1";
            // 準々決勝
            if (ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["Quarterfinal"].Code) return "2";
            // 準決勝
            if (ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code) return "3";
            // 決勝
            if (ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["Final"].Code) return "4";
            // タイム決勝
            if (ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["TimeRace"].Code) return "5";
            // The three preliminary rounds all map to "1". Any round code not listed, including
            // one not found in the code map, maps to "0" and shows up that way in the program file
            // name.
            return "0";
        }


        private void OutputDebugLog(string title, string wdata)
        {
        }
    }

}
