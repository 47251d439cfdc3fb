/*
 * Builds the text shown on a venue electronic scoreboard and then hands it to the sending step.
 * Callers fill the write-only properties with result grids, the selected round and display flags,
 * then call Exec. Exec resets the eight detail rows used by board 20, checks the COM port for the
 * serially connected board numbers, then runs MakePreview followed by Send. MakeKyogiPreview sets
 * each layout item's text from SelectedRound, the current row of tblKyougiResult or database
 * queries, stores it back into tblLayout and then calls MakeLayoutExample. Static helpers find
 * line positions in a RichTextBox by moving the caret one character at a time, and cut Shift-JIS
 * strings to a byte width without leaving half of a double-byte character.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Data;
using System.IO.Ports;
using System.Net.Sockets;
using System.Text;
using MiteVio.DRADEBEX.UM00100;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.Exceptions;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

namespace MiteVio.DRADEBEX.MN01900
{
    /// <summary>
    /// 会場に送信する電光掲示板制御クラス
    /// </summary>
    public partial class CSousin
    {
        #region 前処理
        /// <summary>
        /// winuserで宣言されているAPIを使う準備をします。
        /// </summary>
        /// <param name="hWnd"></param>
        /// <param name="nBar"></param>
        /// <returns></returns>
        [DllImport("user32", EntryPoint = "GetScrollPos")]
        public static extern int GetScrollPos(IntPtr hWnd, int nBar);

        [DllImport("user32", EntryPoint = "SendMessageA")]
        public static extern int SendMessage(IntPtr hWnd, int wMsg, int wParam, IntPtr lParam);

        private const int SOCKET_ERROR_10060 = 10060;
        private const int SOCKET_ERROR_10061 = 10061;
        private const int SOCKET_ERROR_11001 = 11001;

        #endregion

        // ************************************************************
        // プロパティ
        // ************************************************************
        #region プロパティ設定
        //大会名転送用
        private string m_strTaikaiMeiForRTF = string.Empty;
        /// <summary>
        /// 大会名設定
        /// </summary>
        public string TaikaiMeiForRTF
        {
            get { return this.m_strTaikaiMeiForRTF; }
            set { this.m_strTaikaiMeiForRTF = value; }
        }

        //ファイル名転送用
        private string m_strFileNameForRTF = string.Empty;
        /// <summary>
        /// ファイル名設定
        /// </summary>
        public string FileNameForRTF
        {
            get { return this.m_strFileNameForRTF; }
            set { this.m_strFileNameForRTF = value; }
        }

        //情報表示区分
        private int m_DispKbnForRTF = -1;
        /// <summary>
        /// 情報表示区分
        /// </summary>
        public int DispKbnForRTF
        {
            get { return this.m_DispKbnForRTF; }
            set { this.m_DispKbnForRTF = value; }
        }

        /// <summary>
        /// 種別情報の設定
        /// </summary>
        public int SyubetuNo
        {
            // SYUBETUNO is read by the TblKyougiLap setter and by several MakeKyogiPreview cases,
            // so it must be assigned before TblKyougiLap is set or the lap extraction uses the
            // previous category number.
            set { SYUBETUNO = value; }
        }

        /// <summary>
        /// レイアウト情報の設定
        /// </summary>
        public int LayoutNo
        {
            set { LAYOUTNO = value; }
        }
        /// <summary>
        /// リアルタイム結果フラグ
        /// </summary>
        public bool LiveResultFlg
        {
            set { LIVE_RESULT_FLG = value; }
        }

        /// <summary>
        /// LIVE RESULT用DataGridViewのRowIndex
        /// </summary>
        public int LiveResultDispRowIndex
        {
            get { return liveResultDispRowIndex; }
            set { this.liveResultDispRowIndex = value; }
        }

        /// <summary>
        /// LIVE RESULT用DataGridViewのRowIndex
        /// </summary>
        public int LiveResultDispBeforRowIndex
        {
            get { return liveResultDispBeforRowIndex; }
            set { this.liveResultDispBeforRowIndex = value; }
        }

        /// <summary>
        /// 転送対象のLIVE RESULT用DataGridViewのRowIndex
        /// </summary>
        public int LiveResultSendRowIndex
        {
            get { return liveResultSendRowIndex; }
            set { this.liveResultSendRowIndex = value; }
        }

        /// <summary>
        /// 転送済みのLIVE RESULT用DataGridViewのRowIndex
        /// </summary>
        public int LiveResultSendedRowIndex
        {
            get { return liveResultSendedRowIndex; }
            set { this.liveResultSendedRowIndex = value; }
        }

        /// <summary>
        /// リアルタイム結果フラグ(コメント付与用)
        /// </summary>
        public bool LiveResultCommentFlg
        {
            set { LIVE_RESULT_COMMENT_FLG = value; }
        }

        /// <summary>
        /// 記録単位取得フラグ
        /// </summary>
        public bool LiveResultKirokuTaniFlg
        {
            set { LIVE_RESULT_KIROKU_TANI_FLG = value; }
        }

        /// <summary>
        /// 記録単位印字フラグ
        /// </summary>
        public bool LiveResultKirokuTaniChangeFlg
        {
            set { LIVE_RESULT_KIROKU_TANI_CHG_FLG = value; }
        }

        /// <summary>
        /// リアルタイム→当日成績取込フラグ
        /// </summary>
        public bool LiveToResultFlg
        {
            set { this.LIVE_TO_OFFICIAL_FLAG = value; }
        }

        /// <summary>
        /// 着順通過表示単位取得フラグ
        /// </summary>
        public bool TaykudoriTaniFlg
        {
            set { TYAKUDORI_TANI_FLG = value; }
        }

        /// <summary>
        /// 競技名競技カナ分割変更フラグ
        /// </summary>
        public bool KyogimeiKiguFlg
        {
            set { this.KYOGIMEI_KIGU_FLG = value; }
        }

        /// <summary>
        /// 自動転送フラグ
        /// </summary>
        public bool AutoSendFlg
        {
            set { AUTO_SEND_FLG = value; }
        }

        /// <summary>
        /// 電光レイアウト情報の設定
        /// </summary>
        public RichTextBox RichDenko
        {
            // The box given here is kept in ParentDenko; the richDenko field is a separate 800 by
            // 500 box created by this class.
            set { this.ParentDenko = value; }
        }

        /// <summary>
        /// 競技結果（個人）のデータテーブル
        /// </summary>
        public DataGridView TblKyougiResult
        {
            set 
            { 
                this.tblKyougiResult = value;
            }
        }

        /// <summary>
        /// 完走結果データテーブル
        /// </summary>
        public DataGridView TblKanmonResult
        {
            set { this.tblKanmonResult = value; }
        }

        /// <summary>
        /// 組・区間記録（団体）のデータテーブル
        /// </summary>
        public DataGridView TblKukanResult
        {
            set 
            { 
                this.tblKukanResult = value;
            }
        }

        /// <summary>
        /// 競技の歴代記録のデータテーブル
        /// </summary>
        public DataGridView TblKyougiRekidai
        {
            set 
            { 
                this.tblKyougiRekidai = value;
            }
        }

        /// <summary>
        /// 競技の歴代記録のデータテーブル
        /// </summary>
        public DataGridView TblKyougiOrder
        {
            set 
            {
                this.tblKyougiOrder = value;
            }
        }

        /// <summary>
        /// 競技の付加データテーブル
        /// </summary>
        public DataGridView TblKyougiPlus
        {
            set 
            { 
                this.tblKyougiPlus = value;
            }
        }

       /// <summary>
        /// 競技の区間ラップ記録用データテーブル
        /// </summary>
        public DataGridView TblKyougiLap
        {
            set
            {
                // The grid reference is always stored; only category 19 also gets the extracted
                // DataSet below, and for any other category tblKyougiLap keeps whatever it held
                // before.
                tblKyougiLapBody = value;

                //ラップ数データを指定数で抽出
                if (SYUBETUNO == 19) //ラップ種目は別途整形する
                {
                    // A new DataSet with one five-column table replaces the previous one on every
                    // assignment, so lap rows from an earlier assignment never carry over.
                    tblKyougiLap = new DataSet();
                    DataTable tbl = new DataTable();
                    tbl.Columns.AddRange(new DataColumn[] {new DataColumn("LapName"),
                                                              new DataColumn("Number"),
                                                              new DataColumn("Record"),
                                                              new DataColumn("Unit"),
                                                              new DataColumn("LapNo")});

                    // The scan starts at the grid's current row, so CurrentRow must not be null,
                    // and stops at the last grid row or once Denko.DenkoRow flagged rows have been
                    // taken; unflagged rows are passed over without counting. Example: DenkoRow 4,
                    // current row 2, flags on rows 3, 5, 6, 8 and 9 copies rows 3, 5, 6 and 8.
                    for (int i = 0, j = tblKyougiLapBody.CurrentRow.Index; j < tblKyougiLapBody.Rows.Count && i < this.Denko.DenkoRow; j++)
                    {
                        DataGridViewRow r = tblKyougiLapBody.Rows[j];

                        // Cell 0 is read as the selection flag; Convert.ToBoolean turns a null
                        // cell value into false, so such a row is skipped.
                        if (Convert.ToBoolean(r.Cells[0].Value))
                        {
                            // Cells 1 to 5 map in order onto LapName, Number, Record, Unit and
                            // LapNo.
                            tbl.Rows.Add(new object[] { r.Cells[1].Value, r.Cells[2].Value, r.Cells[3].Value, r.Cells[4].Value, r.Cells[5].Value });
                            i++;
                        }
                    }

                    tblKyougiLap.Tables.Add(tbl);
                    // AcceptChanges leaves the added rows in the Unchanged state, so the table
                    // reads as loaded data rather than pending inserts.
                    tblKyougiLap.AcceptChanges();
                }
            }
        }

        /// <summary>
        /// 選択中の種目グループ
        /// </summary>
        public string SelectedGroup
        {
            set { this.selectedGroup = value; }
        }

        /// <summary>
        /// 選択中の競技のラウンド情報
        /// </summary>
        public ViewRoundData SelectedRoundData
        {
            set { this.SelectedRound = value; }
        }
        /// <summary>
        /// 風力等表示用データテーブル
        /// </summary>
        public DataGridView TblCondition
        {
            set { m_dtvConditionInf = value; }
        }
        /// <summary>
        /// 時代競技の競技記録のデータテーブル
        /// </summary>
        public DataGridView TblTimeRaceKyogi
        {
            set
            {
                this.tblTimeRaceKyogi = value;
            }
        }
        /// <summary>
        /// 時代競技の歴代記録のデータテーブル
        /// </summary>
        public DataGridView TblTimeRaceRekidai
        {
            set
            {
                this.tblTimeRaceRekidai = value;
            }
        }
        /// <summary>
        /// 時代競技の付加データテーブル
        /// </summary>
        public DataGridView TblTimeRaceOrder
        {
            set
            {
                tblTimeRaceOrder = value;
            }
        }
        /// <summary>
        /// 時代競技の付加データテーブル
        /// </summary>
        public DataGridView TblTimeRace
        {
            set
            {
                tblTimeRace = value;
            }
        }
        /// <summary>
        /// 時代競技の競技記録のデータテーブル
        /// </summary>
        public DataGridView TblKonsei
        {
            set
            {
                this.tblKonsei = value;
            }
        }
        /// <summary>
        /// 時代競技の歴代記録のデータテーブル
        /// </summary>
        public DataGridView TblKonseiRekidai
        {
            set
            {
                this.tblKonseiRekidai = value;
            }
        }
        /// <summary>
        /// 時代競技の付加データテーブル
        /// </summary>
        public DataGridView TblKonseiKyogi
        {
            set
            {
                tblKonseiKyogi = value;
            }
        }
        
        /// <summary>
        /// 時代競技の競技記録のデータテーブル
        /// </summary>
        public DataGridView TblTaiko
        {
            set
            {
                this.tblTaiko = value;
            }
        }
        /// <summary>
        /// 対校リレーの付加データテーブル
        /// </summary>
        public DataGridView TblTaikoKyogi
        {
            set
            {
                this.tblTaikoKyogi = value;
            }
        }
        /// <summary>
        /// タイムテーブル情報
        /// </summary>
        public DataGridView TblTimeTable
        {
            set { this.tblTimeTable = value; }
        }
        /// <summary>
        /// 競技日のテキストボックス
        /// </summary>
        public Object Kyogihiduke
        {
            set
            {
                this.KYOGIHIDUKE = value;
            }
        }
        /// <summary>
        /// 競技種目のテキストボックス
        /// </summary>
        public string Kyogisyumoku
        {
            set
            {
                this.KYOGISYUMOKU = value;
            }
        }
        /// <summary>
        /// 競技性別のテキストボックス
        /// </summary>
        public string Kyogiseibetu
        {
            set
            {
                this.KYOGISEIBETU = value;
            }
        }
        
        /// <summary>
        /// 電靄20連動表示情報
        /// </summary>
        public bool Denko20PreviewFlg
        {
            get { return this.mDenko20_PreviewFlg; }
            set { this.mDenko20_PreviewFlg = value; }
        }

        #region 富士通、日立設定用の色定義
        private COLTOIMG[] colimgs = new COLTOIMG[17];

        /// <summary>
        /// Each table maps a colour index to a one-character code string per board type;
        /// HitachiColors and HuseColors have 17 entries like colimgs, while ToshibaColors,
        /// FujitsuColors and FuseColors have 16, so index 16 exists only in the first two.
        /// </summary>
        private string[] HitachiColors = new string[] { "6", "6", "6", "6", "6", "6", "6", "6", "6", "2", "4", "6", "6", "6", "6", "6", "6" };

        private string[] ToshibaColors = new string[] { "8", "2", "1", "6", "3", "5", "4", "7", "0", "A", "9", "E", "B", "D", "C", "F" };

        private string[] FujitsuColors = new string[] {"0", "C", "A", "E", "9", "D", "B", "8", "F", "4", "2", "6", "1", "5", "3", "7" };

        private string[] HuseColors = new string[] { "0", "0", "0", "0", "0", "0", "0", "0", "0", "2", "4", "0", "3", "0", "0", "1" };

        private string[] FuseColors = new string[] { "8", "2", "1", "6", "3", "5", "4", "7", "7", "A", "9", "E", "B", "D", "C", "F" };
        #endregion
        #endregion

        #region メンバ変数
        /// <summary>
        /// Board settings read in this code are DenkoNo to pick the board type in Exec,
        /// DenkoComPort for the port check, and DenkoRow as the number of lap rows taken in
        /// TblKyougiLap.
        /// </summary>
        TDenko Denko = new TDenko();
        //レイアウト情報
        TtblLayout tblLayout = new TtblLayout();
        //レイアウト名称
        TtblLayoutName tblLayoutName = new TtblLayoutName();

        /// <summary>
        /// Working box sized to 800 by 500 in the constructor; distinct from ParentDenko supplied
        /// by the caller.
        /// </summary>
        private RichTextBox richDenko = new RichTextBox();

        private RichTextBox ParentDenko;

        private bool mDenko20_PreviewFlg;   // 電光版20連動プレビュー用データ生成フラグ

        /// <summary>
        /// Display data for board number 20: Exec clears both titles and rebuilds MeisaiList with
        /// eight empty rows before each preview.
        /// </summary>
        private TDataUnit.DENKO20_DISP_INFO mDenko20_DispInfo = new TDataUnit.DENKO20_DISP_INFO();

        /// <summary>
        /// Set only by the second-team-name layout item when the board is number 20, and then even
        /// to an empty string when the grid cell holds a single line.
        /// </summary>
        private string mDenko20_OrderTeamMei = string.Empty;

        //50Hzのセットアップ変数
        /// <summary>
        /// SetUPで受信した文字列(元は16進数)
        /// </summary>
        private byte[] rcvBuff = new byte[1024];
        /// <summary>
        /// SetUPで受信した文字列サイズ(元は16進数)
        /// </summary>
        private int rcvSize;
        /// <summary>
        /// The DataReceived handler is attached once in the constructor; SerialPort raises that
        /// event on a worker thread, not on the UI thread.
        /// </summary>
        private SerialPort serialPort = new SerialPort();

        //0x03:ETX
        //0x06:ACK
        //0x15:NAK
        //0x17:ETB
        //0x10:DLE
        //0x0D:CR
        //0x1B:ESC

        private char[] CRLF = new char[] { Convert.ToChar(13), Convert.ToChar(10) };
        private char LF = Convert.ToChar(10);
        private char CR = Convert.ToChar(13);
        private char TAB = Convert.ToChar(9);
        private char STX = Convert.ToChar(2);
        private char ETX = Convert.ToChar(3);
        private char ACK = Convert.ToChar(6);
        private char NAK = Convert.ToChar(21);
        private char ETB = Convert.ToChar(23);
        private char DLE = Convert.ToChar(16);
        private char EC = Convert.ToChar(27);
        private bool KYOGIMEI_KIGU_FLG = true; //競技名競技カナ分割フラグ(true:分割　false:競技名のみ)
        //link
        private int ULFlag;
        private int ULLine;
        private int ULColor;

        private int LastMeisaiRowCount = 1;     //明細部の最終行番号

        //明細数値格納用
        private int HEADCNT;
        private int RECCNT;
        private int MULTILINE;
        //組数入力フォーカス制御用配列
        private int CBZenHan_ItemIndex;
        //混成用順位入力フォーカス制御用配列
        private int CBZenHan_itemindex;
        private int SYUBETUNO;         //種別No
        private int LAYOUTNO;          //レイアウトNo

        /// <summary>
        /// Many layout items read this grid at its current cell's row (CurrentCellAddress.Y) and
        /// first check RowCount so an empty grid leaves the item blank.
        /// </summary>
        private System.Windows.Forms.DataGridView tblKyougiResult;
        private System.Windows.Forms.DataGridView tblKanmonResult;
        private System.Windows.Forms.DataGridView tblKukanResult;
        private System.Windows.Forms.DataGridView tblKyougiRekidai;
        private System.Windows.Forms.DataGridView tblKyougiOrder;
        private System.Windows.Forms.DataGridView tblKyougiPlus;
        private System.Windows.Forms.DataGridView tblKyougiLapBody;
        /// <summary>
        /// Rebuilt by the TblKyougiLap setter only when SYUBETUNO is 19; it stays null until then.
        /// </summary>
        private DataSet tblKyougiLap;

        //競技選択コボ情報
        private string selectedGroup;
        /// <summary>
        /// Read by most layout items; the kana name, wind and round kana items use it without a
        /// null test, while the others fall back to an empty string when it is null.
        /// </summary>
        private ViewRoundData SelectedRound;
        //風力等表示用のDataTable
        private System.Windows.Forms.DataGridView m_dtvConditionInf;
        private System.Windows.Forms.DataGridView tblTimeRaceKyogi;
        private System.Windows.Forms.DataGridView tblTimeRaceRekidai;
        private System.Windows.Forms.DataGridView tblTimeRaceOrder;
        private System.Windows.Forms.DataGridView tblTimeRace;
        private System.Windows.Forms.DataGridView tblKonsei;
        private System.Windows.Forms.DataGridView tblKonseiRekidai;
        private System.Windows.Forms.DataGridView tblKonseiKyogi;
        private System.Windows.Forms.DataGridView tblTaiko;
        private System.Windows.Forms.DataGridView tblTaikoKyogi;
        //タイムテーブル情報
        private System.Windows.Forms.DataGridView tblTimeTable;
        //競技日
        private object KYOGIHIDUKE;
        //競技種目
        private string KYOGISYUMOKU;
        //競技性別
        private string KYOGISEIBETU;

        // ************************************************************
        // LIVE RESULT用
        // ************************************************************
        //LIVE RESULT用のフラグ
        private bool LIVE_RESULT_FLG;
        private bool LIVE_RESULT_COMMENT_FLG;
        private bool LIVE_RESULT_KIROKU_TANI_FLG;
        private bool LIVE_RESULT_KIROKU_TANI_CHG_FLG;
        private bool LIVE_TO_OFFICIAL_FLAG;
        private bool TYAKUDORI_TANI_FLG = false;
        private bool AUTO_SEND_FLG;

        //10秒関係
        private int liveResultDispRowIndex;
        private int liveResultDispBeforRowIndex;
        private int liveResultSendRowIndex;
        private int liveResultSendedRowIndex;
        #endregion
        
        #region コンストラクタ
        /// <summary>
        /// Runs InitializeRichTextBox first, clears the three underline state fields, sizes the
        /// working box and subscribes the serial receive handler.
        /// </summary>
        public CSousin()
        {
            InitializeRichTextBox();
            ULFlag = 0;
            ULLine = 0;
            ULColor = 0;
            richDenko.Width = 800;
            richDenko.Height = 500;
            // The handler is bound to this instance's own port object, so received bytes reach
            // serialPort_DataReceived of the instance that owns the port.
            serialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(serialPort_DataReceived);
        }
        #endregion

        // ************************************************************
        // 実行処理
        // ************************************************************
        #region 選択された電光に転送する
        public void Exec()
        {

            // Board 20 keeps its display content in mDenko20_DispInfo, which is reset here before
            // each preview so rows from the previous event do not remain.
            if (this.Denko.DenkoNo.Equals(20))
            {
                // 電光版20用初期化処理
                this.mDenko20_DispInfo.Title01 = string.Empty;
                this.mDenko20_DispInfo.Title02 = string.Empty;
                
                // The list is created on first use and then reused; Clear followed by eight
                // additions leaves exactly eight rows with three empty columns each.
                if (this.mDenko20_DispInfo.MeisaiList == null)
                {
                    this.mDenko20_DispInfo.MeisaiList = new List<TDataUnit.DENKO20_MEISAI_INFO>();
                }
                this.mDenko20_DispInfo.MeisaiList.Clear();
                
                for (int i = 0; i < 8; i++)
                {
                    TDataUnit.DENKO20_MEISAI_INFO   meiDisp = new TDataUnit.DENKO20_MEISAI_INFO();

                    meiDisp.Column01 = string.Empty;
                    meiDisp.Column02 = string.Empty;
                    meiDisp.Column03 = string.Empty;

                    this.mDenko20_DispInfo.MeisaiList.Add(meiDisp);
                }
            }

            //SetUpで
            if (Denko.DenkoNo == 1 || Denko.DenkoNo == 5 || Denko.DenkoNo == 6 ||
                Denko.DenkoNo == 7 || Denko.DenkoNo == 2 || Denko.DenkoNo == 8 ||
                Denko.DenkoNo == 9 || Denko.DenkoNo == 10 || Denko.DenkoNo == 11 ||
                Denko.DenkoNo == 12 || Denko.DenkoNo == 13 || Denko.DenkoNo == 14 ||
                Denko.DenkoNo == 18 || Denko.DenkoNo == 16 || Denko.DenkoNo == 17 ||
                Denko.DenkoNo == 18 || Denko.DenkoNo == 15
                )
            {
                // The listed numbers cover 1 to 18 except 3 and 4; for these boards a false result
                // from CheckPort on DenkoComPort ends Exec before any preview or send, while other
                // board numbers such as 20 go straight on.
                if (!this.CheckPort(Denko.DenkoComPort)) return;
            }

            // The preview is built first, and Send follows it in the same call.
            MakePreview();

            Send();
        }
        #endregion

        // ************************************************************
        // 描画サイズ取得
        // ************************************************************
        #region RTFの表示エリアの最初の行を取得する
        public static int GetTopLine(RichTextBox richDenko)
        {
            //表示されているプライベートエリアのスクロールの高さを取得
            int top = GetScrollPos(richDenko.Handle, (int)ScrollBarConstants.sbVertical);

            // A scroll position of 0 means the first line is at the top; otherwise the scroll
            // position is used as the y coordinate of a point at the left edge, mapped to the
            // character there and then to its line number.
            if (top == 0) return 0;
            //↑▲このエリアにあるデータを表示している。

            //プライベートエリアの高さを100から始め、1行目から徐々に下げていき、行の開始座標がtopに等しくなった時にTopLineを取得する。
            System.Drawing.Point pP = new Point(0, top);

            // 選択領域の開始点を含む文字の位置をポイントから取得する
            int idx = richDenko.GetCharIndexFromPosition(pP);

            //上記の文字列から行番号を取得する
            return richDenko.GetLineFromCharIndex(idx);

        }
        #endregion

        #region RTFの１行全部を取得
        /// <summary>
        /// Finds where line nRow begins and how long it is by moving the caret through every
        /// character and asking the box which line each is on; the selection is left moved and the
        /// cost grows with the whole text length. The length stops one character before the next
        /// line's first character, dropping the line break. Example: text "AB\nCD", nRow 0 gives
        /// nStart 0 and nLen 3 - 0 - 1 = 2; nRow 1 runs to the end, giving nStart 3 and nLen 2. A
        /// row never reached returns false with 0 and 0.
        /// </summary>
        public static bool GetRichEditRowPos(RichTextBox richDenko, int nRow, ref int nStart, ref int nLen)
        {
            nStart = -1;
            //プライベートエリアにあるすべての文字に対して処理を行う。
            for (int i = 0; i < richDenko.TextLength; i++)
            {
                //イメージしにくかった、指定した文字の色を設定できるぽい、さらに選択状態になるぽい
                //いっこづつ文字を選択している。[SelectionStart]のIndexを進めている。
                richDenko.Select(i, 0);
                
                //何行目かを返し、nRowと照らし合わせして、
                //小さい行番号から大きい行番号を調べている模様
                int iCurrentLine = richDenko.GetLineFromCharIndex(richDenko.SelectionStart);

                //たまたまnStart=-1(初めの場合、これまでマッチしていない場合)で、　一致した場合の条件式
                //nStartはiを分割していない
                if ((nStart == -1) && (nRow == iCurrentLine))
                    nStart = i;

                //nStart初回は-1なので、主にこの部分は２回目以降で一致した場合の条件式
                //同じい行番号のiを調べて、Falseでifから抜けて、次のi(今度はかたまりにさせる。)
                if ((nStart >= 0) && (nRow == (iCurrentLine - 1)))
                {
                    // Reached at the first character of line nRow + 1; i - nStart would include
                    // the line break, so one is subtracted.
                    nLen = (i - nStart) - 1;
                    return true;
                }
            }

            if (nStart >= 0)
            {
                // When nRow is the last line, no following line is ever seen and the length runs
                // to the end of the text.
                nLen = richDenko.TextLength - nStart;
                return true;
            }

            nStart = 0;
            nLen = 0;
            return false;
        }

        /// <summary>
        /// Uses a list of character offsets instead of scanning the box: row nRow runs from entry
        /// nRow - 1 up to entry nRow, so valid rows are 1 to Count - 1 and row 0 is rejected.
        /// Example: offsets 0, 5, 12 with nRow 2 give nStart 5 and nLen 7. Entries must be boxed
        /// int values, since the casts unbox them.
        /// </summary>
        public static bool GetRichEditRowPos(ArrayList alNumbers, int nRow, ref int nStart, ref int nLen)
        {
            // Debug.Assert only runs in Debug builds, so Release builds rely on callers passing a
            // non-empty list.
            System.Diagnostics.Debug.Assert((alNumbers != null) && alNumbers.Count > 0, "GetRichEditRowPos_Err:Args_Err!!!");

            if (nRow > 0 && nRow < alNumbers.Count)
            {
                nStart = (int)alNumbers[nRow - 1];
                nLen = (((int)alNumbers[nRow]) - nStart);
                return true;
            }
            else
            {
                nStart = 0;
                nLen = 0;
                return false;
            }
        }
        #endregion

        #region RTFに会社ロゴ、ごうま名、文章がセットされるらしい
        /// <summary>
        /// Same caret scan as GetRichEditRowPos, but the row is rejected when its first character's
        /// y position lies outside the band from the vertical scroll position to that plus the box
        /// height. Unlike the other scan, a row that is never reached returns false with nStart
        /// left at -1 and nLen unchanged.
        /// </summary>
        public static bool GetInnerRichEditRowPos(RichTextBox richDenko, int nRow, ref int nStart, ref int nLen)
        {
            int top = GetScrollPos(richDenko.Handle, (int)ScrollBarConstants.sbVertical);
            
            nStart = -1;
            for (int i = 0; i < richDenko.TextLength; i++)
            {
                richDenko.Select(i, 0);
                int irow = richDenko.GetLineFromCharIndex(richDenko.SelectionStart);

                if ((nStart == -1) && (nRow == irow))
                {
                    nStart = i;
                    Point pP = richDenko.GetPositionFromCharIndex(i);
                    // The scroll position and the character's y coordinate are compared directly,
                    // with the box height as the band size.
                    if (pP.Y < top || pP.Y > (top + richDenko.Height))
                        return false;
                }
                if ((nStart >= 0) && (nRow == (irow - 1)))
                {
                    nLen = (i - nStart) - 1;
                    return true;
                }
            }
            if (nStart >= 0)
            {
                nLen = richDenko.TextLength - nStart;
                return true;
            }
            return false;
        }

        /// <summary>
        /// 表示中の先頭行と行数を取得する
        /// </summary>
        /// <param name="richDenko"></param>
        /// <param name="nTop"></param>
        /// <param name="nCount"></param>
        public static void GetRichEditDispTopCount(RichTextBox richDenko, ref int nTop, ref int nCount)
        {
            // Counts lines whose first character's y position falls between the scroll position
            // and that plus the box height, using the same per-character caret scan; an empty box
            // gives 0 and 0 at once.
            if (richDenko.TextLength == 0)
            {
                nCount = 0;
                nTop = 0;
                return;
            }

            int top = GetScrollPos(richDenko.Handle, (int)ScrollBarConstants.sbVertical);
            
            nCount = 0;
            nTop = -1;
            int start = -1;
            for (int i = 0; i < richDenko.TextLength; i++)
            {
                richDenko.Select(i, 0);
                int irow = richDenko.GetLineFromCharIndex(richDenko.SelectionStart);

                // start holds the last line number seen, so each line is tested once, at its first
                // character.
                if (start != irow)
                {
                    // 上記選択開始点の位置
                    Point pP = richDenko.GetPositionFromCharIndex(i);
                    
                    if (pP.Y >= top && pP.Y <= (top + richDenko.Height))
                    {
                        nCount++;       
                        // nCount has just become 1 here, so nTop is set to 0 at the first line
                        // inside the band.
                        if (nTop == -1)
                            nTop = nCount - 1;
                    }
                    else if (pP.Y > (top + richDenko.Height))
                    {
                        // The first line found below the band ends the scan with the count so far;
                        // lines above the band are passed over without counting.
                        return;
                    }

                    start = irow;
                }
            }
            // Reached only when no line lay below the band; one more is then added, so three line
            // starts inside the band give nCount 4. If no line start fell in the band, nTop
            // becomes 0 here as well.
            nCount++;
            if (nTop == -1)
                nTop = 0;
        }
        #endregion

        // ************************************************************
        // 指定文字数で取得
        // ************************************************************
        #region 指定した文字数から文字を抜き取る
        /// <summary>
        /// 編集
        /// </summary>
        /// <param name="_Str"></param>
        /// <param name="n"></param>
        /// <returns></returns>
        public static string StrLeft(string _Str, int n)
        {
            // Converts to Shift-JIS so n counts bytes, where a full-width character takes two.
            // Lead bytes are 0x81–0x9F or 0xE0–0xFC and trail bytes 0x40–0x7E or 0x80–0xFC; a
            // matching pair is stepped over as one character.
            byte[] bSrcStr = Encoding.GetEncoding("shift-jis").GetBytes(_Str);

            for (int i = 0; i < bSrcStr.Length; i++)
            {
                if ((0x81 <= bSrcStr[i] && bSrcStr[i] <= 0x9F)
                     || (0xE0 <= bSrcStr[i] && bSrcStr[i] <= 0xFC))
                {
                    if ((0x40 <= bSrcStr[i + 1] && bSrcStr[i + 1] <= 0x7E)
                          || (0x80 <= bSrcStr[i + 1] && bSrcStr[i + 1] <= 0xFC))
                    {
                        // If a double-byte character starts at byte n - 1, cutting at n would keep
                        // only its lead byte, so both bytes become spaces. Example: two full-width
                        // characters (4 bytes) with n 3 give the first character followed by one
                        // space.
                        if (i == n - 1)
                        {
                            bSrcStr[i] = 0x20;
                            bSrcStr[i + 1] = 0x20;
                            break;
                        }
                        else
                        {
                            i++;
                        }
                    }
                }
            }
            // n must not exceed the byte length or GetString throws; ChangeFormatStrings pads by
            // characters first, which gives at least n bytes.
            return Encoding.GetEncoding("shift-jis").GetString(bSrcStr, 0, n);
        }

        /// <summary>
        /// 後ろからデータを引く？
        /// </summary>
        /// <param name="_Str"></param>
        /// <param name="n"></param>
        /// <returns></returns>
        public static string StrRight(string _Str, int n)
        {
            // Keeps the last n Shift-JIS bytes; a string already n bytes or shorter is returned
            // unchanged.
            byte[] bSrcStr = Encoding.GetEncoding("shift-jis").GetBytes(_Str);
            
            if (bSrcStr.Length <= n)
                return _Str;
            
            // diff is the byte just before the kept tail (length - n - 1); a double-byte character
            // starting there would lose its lead byte, so both of its bytes become spaces.
            // Example: two full-width characters (4 bytes) with n 3 give diff 0, and the result is
            // a space followed by the second character.
            int diff = (bSrcStr.Length - 1) - n;
            int j;
            for (j = 0; j < bSrcStr.Length; j++)
            {
                if ((0x81 <= bSrcStr[j] && bSrcStr[j] <= 0x9F)
                     || (0xE0 <= bSrcStr[j] && bSrcStr[j] <= 0xFC))
                {
                    if ((0x40 <= bSrcStr[j + 1] && bSrcStr[j + 1] <= 0x7E)
                          || (0x80 <= bSrcStr[j + 1] && bSrcStr[j + 1] <= 0xFC))
                    {
                        if (j == diff)
                        {
                            bSrcStr[j] = 0x20;
                            bSrcStr[j + 1] = 0x20;
                            break;
                        }
                        else
                        {
                            j++;
                        }
                    }
                }
            }

            // Copies bytes from index length - n to the end, exactly n bytes.
            byte[] tmpStr = new byte[n];
            int k = bSrcStr.Length - n;
            int m = 0;
            for (; k < bSrcStr.Length; k++)
            {
                tmpStr[m++] = bSrcStr[k];
            }
            return Encoding.GetEncoding("shift-jis").GetString(tmpStr, 0, n);
        }
        #endregion

        #region 
        /// <summary>
        /// Fills a layout format: the marker value "$$" returns the format text itself, a blank
        /// format or one without "%%" returns the value alone, and otherwise every "%%" is replaced
        /// by the value. Example: format "%%m/s" and value "1.2" give "1.2m/s". AValue must not be
        /// null, and AFormat neither unless the value is "$$".
        /// </summary>
        public static string FormatStr(string AFormat, string AValue)
        {
            if (AValue.Equals("$$"))
            {
                return AFormat;
            }

            if (AFormat.Trim().Length == 0 || !AFormat.Contains("%%"))
            {
                return AValue;
            }
            return AFormat.Replace("%%", AValue);
        }
        #endregion

        #region レイアウトの書式変換を行い、文字列型で返してくる。(競技名、競技名カナ、競技番号？、名前、ラウンド名、)
        /// <summary>
        /// レイアウトの書式変換を行う
        /// </summary>
        /// <param name="strDispString"></param>
        /// <param name="koumokuFmt"></param>
        /// <param name="koumokuAlign"></param>
        /// <param name="koumokuWidth"></param>
        /// <param name="defStr"></param>
        /// <returns></returns>
        private string ChangeFormatStrings(string strDispString, string koumokuFmt, int koumokuAlign, int koumokuWidth,char defStr)
        {
            // Formats first, then fits to koumokuWidth bytes: alignment 0 pads on the right with
            // defStr and keeps the leftmost bytes, any other value pads on the left and keeps the
            // rightmost. Padding counts characters but the cut counts Shift-JIS bytes, so
            // full-width text gets shortened. Example: two full-width characters, width 3,
            // alignment 0: padding gives three characters (5 bytes), and StrLeft returns the first
            // character plus a space.
            string strReturn = string.Empty;
            strReturn = FormatStr(koumokuFmt, strDispString);
            //文字数制限
            if (koumokuAlign == 0)
            {
                strReturn = strReturn.PadRight(koumokuWidth, defStr);
                strReturn = StrLeft(strReturn, koumokuWidth);
            }
            else
            {
                strReturn = strReturn.PadLeft(koumokuWidth, defStr);
                strReturn = StrRight(strReturn, koumokuWidth);
            }

            // A trailing comma is dropped after the cut, so the result can be one character
            // shorter than koumokuWidth.
            if (strReturn.EndsWith(","))
            {
                strReturn = strReturn.Remove(strReturn.Length - 1);
            }
            return strReturn;
        }
        #endregion

        #region プレビュー情報の作成
        /// <summary>
        /// Sets the display text (KOMOKUMEI) of every layout item from its item number; some cases
        /// also clear KOMOKU_FMT when the text is empty, so FormatStr later prints nothing instead
        /// of the bare format text. Unknown item numbers keep their text. Once all items are done,
        /// MakeLayoutExample receives the record-history and result grids.
        /// </summary>
        private void MakeKyogiPreview()
        { 
            //レイアウトデータの数だけループする。
            for (int d = 0; d < tblLayout.Count; d++)
            {
                TLayout cLayout = tblLayout.Get(d);
                SQL_SEL1124 kyougiNames;
                string strKyogiKana;
                SQL_SEL112e roundNames;
                int fugouPos;

                switch (cLayout.KOMOKUNO)
                {
                    case GAMENLAYOUTKOMOKUINF.KRHYOJI_KYOGIMEI://競技名
                        // Mixed events append a space and SUBMEI; without a selected round the
                        // text is empty.
                        cLayout.KOMOKUMEI = (SelectedRound != null)
                            ? (SelectedRound.KYOGIMEI + (SelectedRound.IsMixedEvent ? " " + SelectedRound.SUBMEI : string.Empty)) : string.Empty;

                        //競技名のみフラグ
                        if (!this.KYOGIMEI_KIGU_FLG && !string.IsNullOrEmpty(cLayout.KOMOKUMEI))
                        {
                            // With the name-only setting, everything from the first "(" is
                            // removed, e.g. "Long Jump(Men)" becomes "Long Jump"; a name with no
                            // "(" is left whole.
                            fugouPos = cLayout.KOMOKUMEI.IndexOf("(");
                            if (0 <= fugouPos)
                            {
                                cLayout.KOMOKUMEI = cLayout.KOMOKUMEI.Remove(fugouPos);
                            }
                        }
                        break;
                    case GAMENLAYOUTKOMOKUINF.KRHYOJI_KYOGIMEI_KANA://競技名のカナ
                        try
                        {
                            kyougiNames = new SQL_SEL1124(new SQL_SEL1124Parameters());
                            // SelectedRound is used here before the null test below, so a null
                            // round ends in the catch, is logged, and leaves KOMOKUMEI as it was.
                            kyougiNames.Parameters.TAIKAINO = SelectedRound.TAIKAINO;
                            kyougiNames.Parameters.KYOGINO = SelectedRound.KYOGINO;
                            DataAccessClient.Evaluate(kyougiNames);
                            strKyogiKana = string.Empty;
                            //混成競技の場合、種目カナを付加する
                            if (SelectedRound != null && SelectedRound.IsMixedEvent)
                            {
                                // For mixed events the sub-event kana from the first row of this
                                // query is kept, with a leading space, for appending below.
                                roundNames = new SQL_SEL112e(new SQL_SEL112eParameters());
                                roundNames.Parameters.SYUMOKUNO = SelectedRound.SUBNO;
                                DataAccessClient.Evaluate(roundNames);
                                strKyogiKana = (roundNames.Items.Length > 0)
                                    ? " " + roundNames[0].SYUMOKUKANA : string.Empty;
                            }

                            // The event kana comes from the first query row with any sub-event
                            // kana appended; no event row gives an empty text even when a
                            // sub-event kana was found.
                            cLayout.KOMOKUMEI = (kyougiNames.Items.Length > 0) 
                                ? kyougiNames[0].KYOGIKANA 
                                    + ((!string.IsNullOrEmpty(strKyogiKana)) ? strKyogiKana : string.Empty)
                                : string.Empty;
                        }
                        catch (Exception ex)
                        {
                            // The error is logged and the item keeps its earlier text; the loop
                            // goes on with the next item.
                            LogSender.SendTraceLog(TraceType.Client, "競技名カナ取得時にエラーが発生しました。" + "\r\n" + ex.Message);
                        }
                        break;
                    case GAMENLAYOUTKOMOKUINF.KRHYOJI_ROUNDMEI://ラウンド名
                        // Mixed events show no round name, and a null round gives empty text.
                        cLayout.KOMOKUMEI = (SelectedRound != null)
                            ? (!SelectedRound.IsMixedEvent ? SelectedRound.ROUNDMEI : string.Empty) : string.Empty;
                        break;
                    case GAMENLAYOUTKOMOKUINF.KRHYOJI_NUM_OF_HEATS://組数
                        // A final round with a single heat shows no heat count, and neither
                        // does a missing round or an empty grid. Otherwise the value is taken
                        // from the current grid row.
                        cLayout.KOMOKUMEI = (SelectedRound == null || tblKyougiResult.RowCount == 0 || (SelectedRound.IsFinalRound && SelectedRound.KUMISUU == 1)) ?
                            string.Empty : this.tblKyougiResult[(int)TBLKRKYOGI.KUMISU, tblKyougiResult.CurrentCellAddress.Y].Value.ToString();
                        // Clearing the format stops FormatStr from returning the format's own
                        // text: format "%% heats" with an empty value would otherwise give "
                        // heats", while a blank format returns the empty value.
                        if (string.IsNullOrEmpty(cLayout.KOMOKUMEI))
                        {
                            cLayout.KOMOKU_FMT = string.Empty;
                        }
                        break;
                    case GAMENLAYOUTKOMOKUINF.KRHYOJI_YUSHO_PLUS://勝負付け(「組柱2-3」「着1+3」等)
                        // Only rounds before SOSEN in track or road race events get
                        // "heats-places+extra", e.g. KUMISUU 3, TYAKUDORI 2 and PLUS 2 give
                        // "3-2+2"; other rounds or a null round give an empty string.
                        cLayout.KOMOKUMEI = (SelectedRound != null)
                            ? (SelectedRound.ROUNDNO < (int)UMConstants.ROUND.SOSEN
                               && (SelectedRound.IsTrackEvent || SelectedRound.IsRoadRaceEvent))
                                     ? string.Format("{0}-{1}+{2}", SelectedRound.KUMISUU, SelectedRound.TYAKUDORI, SelectedRound.PLUS)
                                     : string.Empty
                            : string.Empty;

                        //単位フラグ変換
                        if (TYAKUDORI_TANI_FLG && !string.IsNullOrEmpty(cLayout.KOMOKUMEI) && cLayout.KOMOKUMEI.CompareTo("着取+α") != 0)
                        {
                            // With the unit flag, "3-2+2" becomes "3組2着+2": the dash turns into 組
                            // and the plus into 着+.
                            cLayout.KOMOKUMEI = cLayout.KOMOKUMEI.Replace("-", "組");
                            cLayout.KOMOKUMEI = cLayout.KOMOKUMEI.Replace("+", "着+");
                        }

                        break;
                    case GAMENLAYOUTKOMOKUINF.KRHYOJI_WIND://風力
                        try
                        {
                            // Only wind-affected events query the wind; the first row's EXTEND1 is
                            // shown, and no rows or an empty value also clear the format. A null
                            // SelectedRound throws here and is caught and logged.
                            if (SelectedRound.IsWindHavingEvent)
                            {
                                var windDatas = new SQL_SEL1123(new SQL_SEL1123Parameters());
                                windDatas.Parameters.TAIKAINO = SelectedRound.TAIKAINO;
                                windDatas.Parameters.KYOGINO = SelectedRound.KYOGINO;
                                windDatas.Parameters.SUBNO = SelectedRound.SUBNO;
                                windDatas.Parameters.ROUNDNO = SelectedRound.ROUNDNO;
                                windDatas.Parameters.KUMINO = SelectedRound.KUMINO;
                                DataAccessClient.Evaluate(windDatas);
                                cLayout.KOMOKUMEI = (windDatas.Items.Length > 0) ? windDatas[0].EXTEND1 : string.Empty;
                                if (string.IsNullOrEmpty(cLayout.KOMOKUMEI))
                                {
                                    cLayout.KOMOKU_FMT = string.Empty;
                                }
                            }
                            else
                            {
                                // Events without wind clear both text and format, so the item
                                // prints nothing.
                                cLayout.KOMOKUMEI = string.Empty;
                                cLayout.KOMOKU_FMT = string.Empty;
                            }
                        }
                        catch (Exception ex)
                        {
                            LogSender.SendTraceLog(TraceType.Client, "風力取得時にエラーが発生しました。" + "\r\n" + ex.Message);
                        }
                        break;
                    case GAMENLAYOUTKOMOKUINF.KRHYOJI_WIND_COND://風力等情報
                        // Shows TUKAKIROKU only for field events in rounds before SOSEN; otherwise
                        // empty.
                        cLayout.KOMOKUMEI = (this.SelectedRound != null) 
                            && (SelectedRound.ROUNDNO < (int)UMConstants.ROUND.SOSEN && SelectedRound.IsFieldEvent)
                            ? SelectedRound.TUKAKIROKU.ToString() : string.Empty;
                        break;
                    case GAMENLAYOUTKOMOKUINF.KRHYOJI_ALLROOTES:
                        cLayout.KOMOKUMEI = string.Empty;
                        // Only category 10 reads column 6 of the current row; every other
                        // category, or an empty grid, leaves the item empty.
                        if (SYUBETUNO == 10)
                        {
                            if (tblKyougiResult.RowCount > 0)
                            {
                                cLayout.KOMOKUMEI = tblKyougiResult[6, tblKyougiResult.CurrentCellAddress.Y].Value.ToString();
                            }
                        }
                        break;
                    case GAMENLAYOUTKOMOKUINF.KRHYOJI_TEAMNAME1:
                        cLayout.KOMOKUMEI = string.Empty;
                        //wind offline
                        if (SYUBETUNO == (int)SyubetuInfo.Track || SYUBETUNO == (int)SyubetuInfo.TrackDai2 || SYUBETUNO == (int)SyubetuInfo.RoadRace)
                        {
                            //win1のチーム名
                            if (tblKyougiResult.RowCount > 0)
                            {
                                string sTeamMeiMix = tblKyougiResult[1, tblKyougiResult.CurrentCellAddress.Y].Value.ToString();

                                // The cell may hold several names separated by line feeds; the
                                // first line is taken and passed through RemoveCR.
                                string[] sTeamMeis = sTeamMeiMix.Split('\n');
                                cLayout.KOMOKUMEI = RemoveCR(sTeamMeis[0]);
                            }
                        }
                        break;
                    case GAMENLAYOUTKOMOKUINF.KRHYOJI_TEAMNAME2:
                        cLayout.KOMOKUMEI = string.Empty;
                        //wind offline
                        if (SYUBETUNO == (int)SyubetuInfo.Track || SYUBETUNO == (int)SyubetuInfo.TrackDai2 || SYUBETUNO == (int)SyubetuInfo.RoadRace)
                        {
                            //win2のチーム名   
                            if (tblKyougiResult.RowCount > 0)
                            {
                                string sTeamMeiMix = tblKyougiResult[3, tblKyougiResult.CurrentCellAddress.Y].Value.ToString();

                                string[] sTeamMeis = sTeamMeiMix.Split('\n');
                                // The second line is used only when the cell has one; a
                                // single-line cell leaves the text empty.
                                if (sTeamMeis.Length > 1)
                                {
                                    cLayout.KOMOKUMEI = RemoveCR(sTeamMeis[1]);
                                }

                                // Board 20 also keeps this name in mDenko20_OrderTeamMei,
                                // including the empty case.
                                if (this.Denko.DenkoNo.Equals(20))
                                {
                                    this.mDenko20_OrderTeamMei = cLayout.KOMOKUMEI;
                                }
                            }
                        }
                        break;
                    case GAMENLAYOUTKOMOKUINF.KRHYOJI_KYOGIKANAMEI:
                        // Passes the round's meet, event, sub-event and round numbers to
                        // GetRoundKanaName; SelectedRound must be set for this item.
                        cLayout.KOMOKUMEI = GetRoundKanaName(SelectedRound.TAIKAINO, SelectedRound.KYOGINO, SelectedRound.SUBNO, SelectedRound.ROUNDNO);
                        break;
                    case GAMENLAYOUTKOMOKUINF.KRHYOJI_KUMINO1:
                        cLayout.KOMOKUMEI = string.Empty;
                        //wind offline
                        if (SYUBETUNO == (int)SyubetuInfo.Track || SYUBETUNO == (int)SyubetuInfo.TrackDai2 || SYUBETUNO == (int)SyubetuInfo.RoadRace)
                        {
                            //win1の組数
                            if (tblKyougiResult.RowCount > 0)
                            {
                                string strKumisu = tblKyougiResult[(int)TBLKRKYOGI.KUMI, tblKyougiResult.CurrentCellAddress.Y].Value.ToString();

                                // The KUMI cell may hold several lines; only the first, passed
                                // through RemoveCR, is shown.
                                string[] strKumisus = strKumisu.Split('\n');
                                cLayout.KOMOKUMEI = RemoveCR(strKumisus[0]);
                            }
                        }
                        break;
                    case GAMENLAYOUTKOMOKUINF.KRHYOJI_RAWRECORD:
                        cLayout.KOMOKUMEI = string.Empty;
                        //wind offline
                        if (SYUBETUNO == (int)SyubetuInfo.Track || SYUBETUNO == (int)SyubetuInfo.TrackDai2 || SYUBETUNO == (int)SyubetuInfo.RoadRace)
                        {
                            //win1の生記録
                            if (tblKyougiResult.RowCount > 0)
                            {
                                int iCol = (int)TBLKRKYOGI.NAMAKIROKU;
                                int iRow = tblKyougiResult.CurrentCellAddress.Y;
                                string strSeiTime = tblKyougiResult.Rows[iRow].Cells[iCol].Value.ToString();
                                // The cell is split on CRLF and the second part is taken; a
                                // cell with no CRLF leaves the field empty.
                                string[] strSeiTimes = strSeiTime.Split(new string[] { "\r\n" }, StringSplitOptions.None);

                                if (strSeiTimes.Length > 1)
                                {
                                    // The part after the first CRLF, passed through RemoveCR, is
                                    // shown as the raw record.
                                    string strTime = RemoveCR(strSeiTimes[1]);
                                    cLayout.KOMOKUMEI = strTime;
                                }
                            }
                        }
                        break;
                    case GAMENLAYOUTKOMOKUINF.KRHYOJI_WINS3POS:
                        cLayout.KOMOKUMEI = string.Empty;
                        //wind offline
                        if (SYUBETUNO == (int)SyubetuInfo.Track || SYUBETUNO == (int)SyubetuInfo.TrackDai2 || SYUBETUNO == (int)SyubetuInfo.RoadRace)
                        {
                            //WU3着順。。。グリッドからデータ取得　
                            if (tblKyougiResult.RowCount > 0)
                            {
                                int iCol = (int)TBLKRKYOGI.WU3;
                                int iRow = tblKyougiResult.CurrentCellAddress.Y;
                                string strWU3 = tblKyougiResult.Rows[iRow].Cells[iCol].Value.ToString();

                                // The WU3 cell text is shown as it is, without splitting or
                                // RemoveCR.
                                cLayout.KOMOKUMEI = strWU3;
                            }
                        }
                        break;
                    case GAMENLAYOUTKOMOKUINF.KRHYOJI_SYUBETSU://種別
                        cLayout.KOMOKUMEI = (SelectedRound != null) ? SelectedRound.SYUBETUMEI : string.Empty;
                        break;
                    case GAMENLAYOUTKOMOKUINF.KRHYOJI_EXT1:
                    case GAMENLAYOUTKOMOKUINF.KRHYOJI_EXT2:
                    case GAMENLAYOUTKOMOKUINF.KRHYOJI_EXT3:
                    case GAMENLAYOUTKOMOKUINF.KRHYOJI_EXT4:
                    case GAMENLAYOUTKOMOKUINF.KRHYOJI_EXT5:
                        // "$$" is the marker FormatStr turns into the item's own format text, so
                        // these extension items show fixed text from the layout, e.g. format
                        // "Final" prints "Final".
                        cLayout.KOMOKUMEI = "$$";
                        break;
                    case GAMENLAYOUTKOMOKUINF.KRHYOJI_EVENT_STATUS:         //経過時間付き進行状況
                        // true and false select the variant with or without elapsed time, as the
                        // case comments state.
                        cLayout.KOMOKUMEI = GetEventStatus(true);
                        break;
                    case GAMENLAYOUTKOMOKUINF.KRHYOJI_EVENT_STATUS_2:       //進行状況のみ状況
                        cLayout.KOMOKUMEI = GetEventStatus(false);
                        break;
                    default:
                        break;

                }
                // The updated item is written back at the same index so tblLayout holds this run's
                // text for the next step.
                tblLayout.Put(d, cLayout);
            }
            // Called once after the loop, with the record-history grid and the result grid passed
            // by ref.
            MakeLayoutExample(ref this.tblKyougiRekidai, ref this.tblKyougiResult);
        }

        #endregion

    }
}
