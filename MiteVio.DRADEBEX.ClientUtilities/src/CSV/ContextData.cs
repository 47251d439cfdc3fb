/*
 * Carries the settings that a CSV export run hands from its caller to the code that writes the
 * file. The base class fixes the data kind, competition number and input file paths in its
 * constructor and only exposes them for reading. The three subclasses add what particular outputs
 * need. LapMasterData adds a code value that is also fixed at construction. ResultData and
 * ProgramRankingData instead expose settable properties that the caller fills in after
 * construction, so those objects are complete only once the caller has assigned them.
 */
using System.Data;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.ClientUtilities.CSV
{
    /// <summary>
    /// CSV（ファイル）出力処理の実行に必要な基本情報を格納します。
    /// </summary>
    internal class ContextData
    {
        /// <summary>
        /// Set only by the constructor; no member of these classes changes it afterwards.
        /// </summary>
        private DataKind kind;
        private int competitionNo;
        /// <summary>
        /// Stores the array reference the caller passed, so later changes the caller makes to that
        /// array show through Paths. A call with no path arguments gives an empty array here, not
        /// null.
        /// </summary>
        private string[] paths;

        /// <summary>
        /// 出力する情報の分類を示す値を取得します。
        /// </summary>
        public DataKind Kind
        {
            get { return this.kind; }
        }

        /// <summary>
        /// 競技会番号を取得します。
        /// </summary>
        public int CompetitionNo
        {
            get { return this.competitionNo; }
        }

        /// <summary>
        /// 入力元となるファイルのパスの集合を取得します。
        /// </summary>
        public string[] Paths
        {
            get { return this.paths; }
        }

        /// <summary>
        /// 出力する情報の分類、競技会番号、入力元となるファイルのパスの集合を指定してオブジェクトを初期化します。
        /// </summary>
        /// <param name="kind">出力する情報の分類を示す値</param>
        /// <param name="competitionNo">競技会番号</param>
        /// <param name="paths">入力元となるファイルのパスの集合</param>
        public ContextData(DataKind kind, int competitionNo, params string[] paths)
        {
            this.kind = kind;
            this.competitionNo = competitionNo;
            this.paths = paths;
        }
    }

    /// <summary>
    /// L/M種目情報テーブルの分類を示すコード値と<see cref="ContextData"/>の情報を格納します。
    /// </summary>
    internal class LapMasterData : ContextData
    {
        /// <summary>
        /// Fixed at construction, after the base constructor call has filled the kind, competition
        /// number and paths.
        /// </summary>
        private GenericCodeValue codeValue;

        /// <summary>
        /// L/M種目情報テーブルの分類を示すコード値を取得します。
        /// </summary>
        public GenericCodeValue CodeValue
        {
            get { return this.codeValue; }
        }

        /// <summary>
        /// 出力する情報の分類、競技会番号、入力元となるファイルのパスの集合、
        /// L/M種目情報テーブルの分類を示すコード値を指定してオブジェクトを初期化します。
        /// </summary>
        /// <param name="codeValue">L/M種目情報テーブルの分類を示すコード値</param>
        /// <param name="kind">出力する情報の分類を示す値</param>
        /// <param name="competitionNo">競技会番号</param>
        /// <param name="paths">入力元となるファイルのパスの集合</param>
        public LapMasterData(GenericCodeValue codeValue, DataKind kind, int competitionNo,  params string[] paths)
            : base(kind, competitionNo, paths)
        {
            this.codeValue = codeValue;
        }
    }

    /// <summary>
    /// 成績情報テーブルの出力時に必要な情報を格納します。
    /// </summary>
    internal class ResultData : ContextData
    {
        /// <summary>
        /// These fields are not set by the constructor, which always passes DataKind.None as the
        /// kind. A new instance therefore has every number at 0, a default SubKind and a null
        /// attempt list until the caller assigns them through the properties.
        /// </summary>
        private AppendixResultKind subKind;
        private int eventNo;
        private int eventCode;
        private int subNo;
        private int roundNo;
        private int groupNo;
        private int lapNo;
        private int spotNo;
        private int finalSpotNo;
        /// <summary>
        /// Stays null until assigned; the class never creates or copies the array.
        /// </summary>
        private int[] atteptNoList;

        /// <summary>
        /// 細別を示す値を取得・設定します。
        /// </summary>
        public AppendixResultKind SubKind
        {
            get { return this.subKind; }
            set { this.subKind = value; }
        }

        /// <summary>
        /// 番組番号を取得・設定します。
        /// </summary>
        public int EventNo
        {
            get { return this.eventNo; }
            set { this.eventNo = value; }
        }

        /// <summary>
        /// 競技コードを取得・設定します。
        /// </summary>
        public int EventCode
        {
            get { return eventCode; }
            set { eventCode = value; }
        }

        /// <summary>
        /// 種別を取得・設定します。
        /// </summary>
        public int SubNo
        {
            get { return subNo; }
            set { subNo = value; }
        }

        /// <summary>
        /// ラウンド番号を取得・設定します。
        /// </summary>
        public int RoundNo
        {
            get { return this.roundNo; }
            set { this.roundNo = value; }
        }

        /// <summary>
        /// 組番号を取得・設定します。
        /// </summary>
        public int GroupNo
        {
            get { return this.groupNo; }
            set { this.groupNo = value; }
        }

        /// <summary>
        /// 周回番号を取得・設定します。
        /// </summary>
        public int LapNo
        {
            get { return this.lapNo; }
            set { this.lapNo = value; }
        }

        /// <summary>
        /// 出場番号を取得・設定します。
        /// </summary>
        public int SpotNo
        {
            get { return this.spotNo; }
            set { this.spotNo = value; }
        }

        /// <summary>
        /// 最終の出場番号を取得・設定します。
        /// </summary>
        public int FinalSpotNo
        {
            get { return this.finalSpotNo; }
            set { this.finalSpotNo = value; }
        }

        /// <summary>
        /// 試技番号のリストを取得・設定します。
        /// </summary>
        public int[] AtteptNoList
        {
            get { return atteptNoList; }
            set { atteptNoList = value; }
        }

        /// <summary>
        /// 最終の出場番号を格納しているかどうかを取得します。
        /// </summary>
        public bool HasFinalSection
        {
            // Compares the two numbers directly. For example, SpotNo 3 with FinalSpotNo 5 gives
            // false, and 5 with 5 gives true. Both default to 0, so a fresh instance reports true
            // until one of them is set.
            get { return spotNo == finalSpotNo; }
        }

        /// <summary>
        /// 競技会番号、入力元となるファイルのパスの集合を指定してオブジェクトを初期化します。
        /// </summary>
        public ResultData(int competitionNo, params string[] paths)
            : base(DataKind.None, competitionNo, paths)
        {
        }
    }

    /// <summary>
    /// 個人競技最終順位・団体競技最終順位・メドレー最終順位の出力時に必要な情報を格納します。
    /// </summary>
    internal class ProgramRankingData : ContextData
    {
        /// <summary>
        /// Both datasets start null and stay null until set through the properties, because the
        /// constructor only forwards its arguments to the base.
        /// </summary>
        private DataSet dsProRank;
        private DataSet dsProRankInputConfirm;

        /// <summary>
        /// 個人競技最終順位・団体競技最終順位・メドレー最終順位に関する情報を、任意の順番で格納したデータセットを取得・設定します。
        /// </summary>
        public DataSet DsProRank
        {
            get { return dsProRank; }
            set { dsProRank = value; }
        }

        /// <summary>
        /// 変動チェック用の個人競技最終順位・団体競技最終順位・メドレー最終順位データセットを取得・設定します。
        /// </summary>
        public DataSet DsProRankInputConfirm
        {
            get { return dsProRankInputConfirm; }
            set { dsProRankInputConfirm = value; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ProgramRankingData(DataKind kind, int competitionNo, params string[] paths)
            : base(kind, competitionNo, paths)
        {
        }
    }
}
