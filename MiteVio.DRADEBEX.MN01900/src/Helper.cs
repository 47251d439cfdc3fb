/*
 * Holds the integer codes the meet system shares, plus static helpers that load and format meet
 * data. Data comes from SQL Server through the Fill methods. Each one runs a single parameterized
 * SELECT into a named table of a caller's DataSet and returns that table's row count, or 0 after
 * any exception. Several then add a text column decoded by ConvertFrom. ConvertFrom reads the code
 * map that the static constructor imports from an XML file, once, before the first static method
 * runs. The other helpers turn records, round codes, counts and flags into display strings, pad
 * with spaces, test character width, and build an editable adapter over TBL_FREELAYOUT.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.MN01900
{
    /// <summary>
    /// The constant groups below reuse the same small numbers: 1 is, for example, Man, SyuTrack,
    /// Primary, Tracks, Byo and Hamayama. A stored code therefore has meaning only against the
    /// group it was read for. Constants are compile-time values copied into calling code, so
    /// reading one never triggers the static constructor.
    /// </summary>
    public static class Helper
    {
        #region ・定数宣言
        /**
        *　旧競技　Kyogi
        */
        public const int Kongou = 0;    //旧競技名称
        /// <summary>
        /// Man and Woman match the codes that KYOGISEIBETUToString turns into 男子 and 女子; Kongou (0)
        /// gets empty text there.
        /// </summary>
        public const int Man = 1;    //旧競技名称
        public const int Woman = 2;    //旧競技名称
        /**
        *　種目区分
        */
        public const int Syuall = 0;    //全て
        /// <summary>
        /// SyuTrack and SyuFiled are the codes that KYOGISYUMOKUToString names トラック and フィールド;
        /// Syuall (0) falls to its empty default.
        /// </summary>
        public const int SyuTrack = 1;    //トラック
        public const int SyuFiled = 2;    //フィールド
        /**
        *　予選決勝区分（通過設定済）
        */
        public const int Primary = 1;    //予選
        public const int Qfinal = 2;    //準々決
        public const int Sfinal = 3;    //準決
        public const int Final = 6;    //決勝
        public const int TimeRaces = 5;    //タイムレース
        /// <summary>
        /// ROUNDMY has the same value, 6, as Final. A round stored as 6 cannot tell the two apart,
        /// and RoundToStr and RoundToKana print 6 as ﾀｲﾑﾚｰｽ.
        /// </summary>
        public const int ROUNDMY = 6;

        /**
        *　種目区分（競技マスタ
        */
        public const int Tracks = 1;    //トラック
        /// <summary>
        /// This 種目区分 scheme differs from the 1/2 scheme above. The SQL in this class tests
        /// SYUMOKUKUBUN against literal numbers (1 and 6 for the property query; 1, 2, 3, 5, 6 and
        /// 7 for POINT), not against these names.
        /// </summary>
        public const int Relays = 3;    //継走
        public const int Jumps = 4;    //跳躍
        public const int HighJump = 5;    //＊高跳
        public const int Throws = 6;    //投てき
        public const int Mix = 7;    //＊混成
        /**
        *　　大会状況
        */
        public const int TAIKAINOST = 0;    //未実施
        public const int TAIKAIST = 1;    //実施中
        public const int TAIKAIEND = 2;    //終了

        /**
        *　　組フラグ
        */
        public const int KumiNOST = 0;    //未実施
        public const int Kumiend = 1;    //組分終了
        public const int Kumiallend = 2;    //全組終了
        public const int KumiInput = 9;    //組入力中
        public const int KumiArfa = 10;
        /**
        *　　点呼フラグ
        */
        public const int RollcallNOST = 0;    //未実施
        public const int Rollcallend = 1;    //一部点呼
        public const int RollAllend = 2;    //全点呼
        public const int UnRollcall = 6;
        public const int RollInput = 9;    //点呼入力中
        /**
        *　　競技フラグ
        */
        public const int KyogiNOST = 0;    //未実施
        /// <summary>
        /// KYOGIFLGToString collapses these states for display: 1 and 2 become 確定, 7 becomes 審議中,
        /// and 6, 9, 10 and 11 become 入力中.
        /// </summary>
        public const int Kyogiend = 1;    //一部確定
        public const int Kyogiallend = 2;    //全競技終了
        public const int Uncompletion = 6;    //確定解除
        public const int Consideration = 7;    //審議中
        public const int KyogiInput = 9;    //結果入力中
        public const int Best8ing = 10;    //Best8入力
        public const int Ranking = 11;    //順位入力
        /**
        *　　通過種別
        */
        public const int Byo = 1;    //秒
        /// <summary>
        /// These 通過種別 values are the ATani units that KirokuToStr branches on: 1, 2, 3, 5 and 6
        /// each have a format. Any other unit, 4 included, returns empty text.
        /// </summary>
        public const int Funbyo = 2;    //分秒
        public const int Jifunbyo = 3;    //時分秒
        public const int Mcm = 5;    //ｍｃｍ
        public const int Ten = 6;    //点
        /**
        *　　ランダム抽出方法
        */
        public const int Pation = 1;    //在席
        public const int Absentee = 2;    //除外
        /**
        *　　(CmboSyukketuTime)
        */
        public const int Rank = 1;    //着順入力
        public const int Alpha = 2;    //五十音
        /**
        *　　順位判定モード
        */
        public const int bt8advance = 8;    //Best8を実行したら強制に通過設定済み
        /**
        *　　（競技）BackColor
        */
        public const int PlayOff = 8;
        public const int Sigi3 = 3;
        public const int Sigi6 = 6;
        /**
        *　　（結果入力）BackColor
        */
        public const int HOK = 1;    //OK
        public const int HNG = 2;    //NG
        public const int HPASS = 3;    //パス
        public const int HGIVEUP = 4;    //棄権
        /**
        *　　BackColor
        */
        public const int Comchara = 3;
        public const int Comset = 5;
        /**
        *　　印刷方法
        */
        public const int SEEDNO = 0;    //プログラム
        public const int SEEDKYOGI = 1;    //結果入力
        /**
        * 印刷種別
        */
        public const int KumiPrq = 1;
        public const int RankingPrq = 2;
        public const int RollcallPrq = 4;
        public const int ResultPrq = 5;
        public const int TimeRacePrq = 6;
        public const int KonseiPrq = 7;
        public const int TaikoPrq = 8;
        public const int ConditionPrq = 9;
        public const int TimeTablePrq = 10;
        public const int KyogiTablePrq = 11;
        /*
        * 電光板の色
        */
        public const int DenkoColor = 16;

        /* サーバー名 */
        public const int	Hamayama = 1;	// 浜山
        /// <summary>
        /// Values are not in declaration order (Kumagaya7 is 15, HakataNoMori is 48) and some
        /// numbers are unassigned. When adding a server, check that its number is not already
        /// listed.
        /// </summary>
        public const int	Kumagaya = 2;	// 熊谷
        public const int    Kumagaya7 = 15; // 熊谷(7面)
        public const int	Mie = 3;		// 三重
        public const int	Ooita = 4;		//大分
        public const int	HamayamaKana = 5;	// 浜山(カナ)
        public const int	Kasamatsu = 6;		// 笠松
        public const int	KasaKana = 7;	// 笠松(カナ)
        public const int	Kusanagi = 8;		// 草薙
        public const int	Ashitaka = 9;		// 足高
        public const int	Miyagi = 10;    // 宮城
        public const int	Hiroshima = 11;	// 広島
        public const int	HiroshimaKana = 12;	// 広島(カナ)
        public const int	Kose = 13;	//甲子園
        public const int	KoseKana = 14;	//甲子園(カナ)
        public const int    Hiroshima_B = 16; // (広島B
        public const int huse = 17; // 布施
        public const int huse_ank = 18; // 布施(ANK)
        public const int iwaku = 20; // 祝
        public const int HakataNoMori = 48; //福岡

        /**
        *　　（競技）カラーセレクトエリア
        */
        public const int TrackStart = 1;    //トラック競技-開始
        /// <summary>
        /// Numbering continues through the road, relay and jump groups below, up to 36; 34 is not
        /// assigned to any name in this class.
        /// </summary>
        public const int TrackResult = 2;    //トラック競技-結果
        public const int TrackPlus = 3;    //トラック競技-通過
        public const int TrackOrder = 4;    //トラック競技-注文
        public const int TrackMixStart = 5;    //トラック混成-開始
        public const int TrackMixResult = 6;    //トラック混成-結果
        public const int FieldStart = 7;    //フィールド競技-開始
        public const int FieldResult = 8;    //フィールド競技-結果
        public const int FieldBest8 = 9;    //フィールド競技-記録入力
        public const int FieldKettei = 10;    //フィールド競技-決定
        public const int FieldMixStart = 11;    //フィールド混成-開始
        public const int FieldMixResult = 12;    //フィールド混成-結果
        public const int KonseiTotal = 13;    //総合_トータル
        public const int Taiko1 = 14;    //対校成績_団体-通貨者なし
        public const int Taiko2 = 15;    //対校成績_団体-通貨者あり
        public const int Condition = 16;    //コンディション
        public const int Kyogi = 17;    //競技
        public const int Gassan = 18;    //合算
        public const int TrackLap = 19;    //トラックラップ

        public const int RoadStart = 20;    //女子長距離開始
        public const int RoadResult = 21;   //女子長距離結果点表示
        public const int RoadKanmonResult = 22;  //女子長距離結果関門表示
        public const int LongRelayStart = 23;    //男子長距離開始
        public const int LongRelayResult = 24;   //男子長距離結果点表示
        public const int LongRelayKukanResult = 25;  //男子長距離結果区間表示
        public const int LongRelayOrder = 26;    //長距離注文設定
        public const int RelayStart = 27;    //リレー開始
        public const int RelayResult = 28;    //リレー結果
        public const int RelayPlus = 29;    //リレー通過
        public const int RelayOrder = 30;       //リレー注文

        //跳躍競技
        public const int JumpOfLengthStart = 31;    //跳躍距離始
        public const int JumpOfLengthResult = 32;   //跳躍距離結果
        public const int JumpOfLengthBest8 = 33;   //跳躍距離記録
        public const int JumpOfLengthMixStart = 35;   //跳躍距離混成
        public const int JumpOfLengthMixResult = 36;   //跳躍距離結果

        /**
        * 所属取得区分
        */
        public const int Syozokus = 1;    //所属マスタ
        /// <summary>
        /// Sougou to KonseiTaiko reuse 0 to 3 in the same block, so 1 and 2 also equal Syozokus and
        /// Syozokutis.
        /// </summary>
        public const int Syozokutis = 2;    //所属地マスタ
        public const int Sougou = 0;    //総合成績
        public const int TrackTaikou = 1;    //トラック対校
        public const int FieldTaikou = 2;    //フィールド対校
        public const int KonseiTaiko = 3;    //総合対校

        /**
        * 遷移先操作番号
        */
        public const int DenkoStart = 0;       //スタート
        public const int DenkoResult = 1;       //結果
        public const int DenkoBest8 = 2;       //ベスト８
        public const int DenkoJyuni = 3;       //順位
        public const int DenkoArfa = 4;       //Arfa
        public const int DenkoRoad = 5;       //Road

        /**
        * 結果フィールドマーク番号
        */
        public const int DenkoLane = 0;       //レーン
        public const int DenkoRank = 1;       //順位

        /** タイム取得区分 */
        public const int Elect = 1;    //電気計時
        public const int Manual = 2;    //手動計時

        /**
        *　　スタートリスト印刷区分
        */
        public const int Normal = 0;    //通常
        public const int Special = 1;    //特別
        public const int Special8 = 20;

        /**
        *　　（結果サインボード）BackColor
        */
        public const int DisNormal = 0;    //通常
        public const int DisBest8 = 1;    //Best8
        public const int DisRank = 2;    //順位
        public const int DisArfa = 3;    //Arfa
        public const int DisRanking = 4;    //RankingStart
        /**
        *　　結果サインボード 編集種別
        */
        public const int DisLane = 0;    //レーン
        public const int DisJyuni = 1;    //順位

        public const int JumpSleep = 50;
        public const int JumpSleep2 = 1000;
        public const int ResultLane = 0;
        public const int ResultJyuni = 1;
        public const int KonseiMax = 10;
        public const int ProgramLst = 3;
        public const int ResultLst = 5;
        public const int MaxTaiResult = 16;
        /// <summary>順位のMax値を表す定数。</summary>
        public const int MaxOrder = 16;

        public const int RepTrackPage = 74;     //トラック
        public const int RepJumpPage = 68;      //跳躍
        public const int RepRelayPage = 76;     //リレー
        public const int RepMaxPage = 76;       //最長距離
        public const int RepWakePage = 58;

        #endregion

        #region " ロード処理 "
        /// <summary>
        /// Runs once, before any static method of Helper first executes. If the file is missing or
        /// malformed, the exception surfaces as a TypeInitializationException, and every later call
        /// into Helper fails the same way.
        /// </summary>
        static Helper()
        {
            System.Xml.XmlDocument c = new System.Xml.XmlDocument();
            // The path is relative, so it is resolved against the process's current directory, not
            // necessarily the executable's folder.
            c.Load(@"Configurations\FixedConfiguration.xml");
            // Only the first child node of the root element is imported. ConvertFrom's GroupOf
            // lookups (AthleticEvents, Sexes, RollCallState and the rest) depend on that node
            // holding those groups.
            MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeMap.Import(c.DocumentElement.FirstChild);
        }
        #endregion

        /// <summary>
        /// オブジェクトを安全に文字列へ変換する
        /// </summary>
        /// <param name="obj">変換対象</param>
        /// <param name="defaultValue">変換対象が空の場合の既定値</param>
        /// <returns></returns>
        public static String SafeToString(object obj, object defaultValue)
        {
            // Any exception thrown by either ToString override is swallowed, and the method then
            // returns an empty string.
            try
            {
                // Example: obj "" with defaultValue 0 returns "0". obj null with defaultValue null
                // returns "". obj "ABC" returns "ABC" whatever the default is. DBNull.Value is not
                // null, so its ToString() text is what gets tested here.
                if (obj == null || obj.ToString().Length == 0)
                {
                    if (defaultValue == null || defaultValue.ToString().Length == 0)
                    {
                        return string.Empty;
                    }
                    return defaultValue.ToString();
                }
                return obj.ToString();
            }
            catch
            {
            }
            return string.Empty;
        }

        #region " 到着状況プレビューページ関連処理 "

        /// <summary>到着状況プレビューページのイベント情報を取得するSQL文。</summary>
        private const string GameInformationPropertySQLString =
            "select b.TAIKAINO, b.KYOGINO, b.SUBNO, b.ROUNDNO, b.KUMISUU, c.KUMINO, b.KYOGIFLG, b.KUMIWAKEFLG, " +
            "a.KYOGIMEI, b.ROUNDMEI, " +
            "(case when b.TYAKUDORI = 0 and b.PLUS = 0 then NULL when b.PLUS = 0 then cast(b.TYAKUDORI as varchar) " +
            "else cast(b.TYAKUDORI as varchar) + '+' + cast(b.PLUS as varchar) end) as TYAKUDORIPLUS, " +
            "b.TUKAKIROKU, " +
            "(case when (d.SYUMOKUKUBUN = 1 or d.SYUMOKUKUBUN = 6) and tr.extend1 is not null then tr.extend1 " +
                "else '--' end) as KAZE, " +
            "tr.EXTEND1, tr.EXTEND2, tr.EXTEND3, tr.EXTEND4, tr.EXTEND5, " +
            "d.SYUMOKUKUBUN " +
            "from TBL_KYOGI a, TBL_ROUND b, TBL_SYUMOKU_MASTER d, TBL_KUMI c " +
            "left outer join TBL_RESULT tr " +
            "on c.TAIKAINO = tr.TAIKAINO and c.KYOGINO = tr.KYOGINO and c.SUBNO = tr.SUBNO " +
            "and c.ROUNDNO = tr.ROUNDNO and c.KUMINO = tr.KUMINO and tr.JYUNI = 1 " +
            "where  a.TAIKAINO = b.TAIKAINO and a.KYOGINO = b.KYOGINO " +
            "and c.TAIKAINO = b.TAIKAINO and c.KYOGINO = b.KYOGINO and c.SUBNO = b.SUBNO and c.ROUNDNO = b.ROUNDNO " +
            "and d.SYUMOKUNO = a.SYUMOKUNO " +
            "and b.TAIKAINO = @TAIKAINO and b.KYOGINO = @KYOGINO and b.SUBNO = @SUBNO and b.ROUNDNO = @ROUNDNO";

        /// <summary>到着状況プレビューページの記録を取得するSQL文。</summary>
        private const string GameInformationResultSQLString =
		    "select " +
            "a.TAIKAINO, a.KYOGINO, a.SUBNO, a.ROUNDNO, a.KUMINO, a.LANE, " +
            "e.KYOGISYAFLG, a.SYUKKETU, e.KYOGISYANO, " +
            "(case when e.NUMBER1 is null or e.NUMBER1 = '' then cast(e.NUMBER2 as varchar) else e.NUMBER1 + cast(e.NUMBER2 as varchar) end) as NUMBER, " +
            "(e.KYOGISYAKANA + '\n' + e.KYOGISYAMEI) as NAME, (f.SYOZOKURYAKU + '\n' + g.SYOZOKUTIMEI) as SYOZOKU, " +
            "b.KIROKU, b.JYUNI, b.RCOMMENT, b.PLUS, b.RANK, b.SANKOKIROKU, " +
            "(case when (d.SYUMOKUKUBUN = 1 or d.SYUMOKUKUBUN = 2 or d.SYUMOKUKUBUN = 3 or d.SYUMOKUKUBUN = 5 or d.SYUMOKUKUBUN = 6 or d.SYUMOKUKUBUN = 7) and b.EXTEND3 is not null then b.EXTEND3 else NULL end) as POINT " +
            "from TBL_LANE a " +
            "left outer join TBL_RESULT b " +
            "on a.TAIKAINO = b.TAIKAINO and a.KYOGINO = b.KYOGINO and a.SUBNO = b.SUBNO " +
            "and a.ROUNDNO = b.ROUNDNO and a.KUMINO = b.KUMINO and a.LANE = b.LANE, " +
            "TBL_KYOGI c join TBL_SYUMOKU_MASTER d on c.SYUMOKUNO = d.SYUMOKUNO, " +
            "TBL_KYOGISYA e left outer join TBL_SYOZOKU f on f.SYOZOKUNO = e.SYOZOKUNO1 and e.TAIKAINO = f.TAIKAINO " +
            "left outer join TBL_SYOZOKUTI g on g.SYOZOKUTINO = f.SYOZOKUTINO " +
            "where a.TAIKAINO = @TAIKAINO and a.KYOGINO = @KYOGINO and a.SUBNO = @SUBNO and a.ROUNDNO = @ROUNDNO " +
            "and c.TAIKAINO = @TAIKAINO and c.KYOGINO = @KYOGINO " +
            "and e.KYOGISYANO = a.KYOGISYANO and e.TAIKAINO = @TAIKAINO " +
            "order by a.KUMINO, a.LANE";

        /// <summary>到着状況プレビューページのラップ情報を取得するSQL文。</summary>
        private const string GameInformationLapSQLString =
            "select cc.TAIKAINO, cc.KYOGINO, cc.SUBNO, cc.ROUNDNO, cc.KUMINO, bb.LAPMEI, cc.KIROKU, cc.NUMBER, dd.NAME, dd.SYOZOKU " +
            "from TBL_LAP_MASTER bb, TBL_RESULT_LAP cc " +
            "left outer join ( " +
                "select a.KUMINO, (case when e.NUMBER1 is null or e.NUMBER1 = '' then cast(e.NUMBER2 as varchar) else e.NUMBER1 + cast(e.NUMBER2 as varchar) end) as NUMBER, (e.KYOGISYAKANA + '\n' + e.KYOGISYAMEI) as NAME, (f.SYOZOKURYAKU + '\n' + g.SYOZOKUTIMEI) as SYOZOKU " +
                "from TBL_LANE a, TBL_KYOGI c, TBL_KYOGISYA e " +
                    "left outer join TBL_SYOZOKU f on f.SYOZOKUNO = e.SYOZOKUNO1 and e.TAIKAINO = f.TAIKAINO " +
                    "left outer join TBL_SYOZOKUTI g on g.SYOZOKUTINO = f.SYOZOKUTINO " +
                "where a.TAIKAINO = @TAIKAINO and a.KYOGINO = @KYOGINO and a.SUBNO = @SUBNO and a.ROUNDNO = @ROUNDNO " +
                "and c.TAIKAINO = @TAIKAINO and c.KYOGINO = @KYOGINO " +
                "and e.KYOGISYANO = a.KYOGISYANO and e.TAIKAINO = @TAIKAINO" +
            ") dd on cc.NUMBER = dd.NUMBER and cc.KUMINO = dd.KUMINO " +
            "where  bb.LAPNO = cc.LAPNO and cc.TAIKAINO  = @TAIKAINO and cc.KYOGINO = @KYOGINO and cc.SUBNO = @SUBNO and cc.ROUNDNO = @ROUNDNO";

        /// <summary>到着状況プレビューページのレコードを取得するSQL文。</summary>
        private const string GameInformationRecordSQLString =
            "SELECT b.SYUBETUNO, a.SENSYUMEI, a.KIROKU, a.HIDUKE " +
            "FROM TBL_REKIDAI a, TBL_KYOGI b " +
            "where a.TAIKAINO = b.TAIKAINO and a.KYOGINO = b.KYOGINO " +
            "and a.TAIKAINO = @TAIKAINO and a.SABUNO = @SABUNO and a.KYOGINO = @KYOGINO order by HIDUKE";

        /// <summary>到着状況プレビューページの注文状態を取得するSQL文。</summary>
        private const string GameInformationOrderSQLString =
	        "select a.KUMINO, a.LANE, a.soujun, " +
            "(case when b.number1 is null or b.number1 = '' then cast(b.number2 as varchar) else b.number1 + cast(b.number2 as varchar) end) as NUMBER, " +
            "(b.KYOGISYAKANA + '\n' + b.KYOGISYAMEI) as NAME, (c.syozokuryaku + '\n' + d.syozokutimei) as SYOZOKU " +
            "from TBL_ORDER a, TBL_KYOGISYA b, TBL_SYOZOKU c, TBL_SYOZOKUTI d " +
            "where c.taikaino = a.taikaino and c.syozokuno = b.syozokuno1 " +
            "and c.syozokutino = d.syozokutino and a.taikaino = b.taikaino and a.kyogisyano = b.kyogisyano " +
            "and a.taikaino= @TAIKAINO and  a.subno=@SUBNO and a.roundno=@ROUNDNO and a.kyogino =@KYOGINO order by a.soujun";

        /// <summary>
        /// DataSet table names for the preview Fill methods. Passing a name that already exists in
        /// the DataSet makes Fill append rows to that table instead of creating a new one.
        /// </summary>
        public const string GAME_INFORMATION_LAP_TABLE = "GameInformationLap";

        public const string GAME_INFORMATION_RESULT_TABLE = "GameInformationResult";

        public const string GAME_INFORMATION_PROPERTY_TABLE = "GameInformationProperty";

        public const string GAME_INFORMATION_RECORD_TABLE = "GameInformationRecord";

        public const string GAME_INFORMATION_ORDER_TABLE = "GameInformationOrder";

        /// <summary>
        /// 到着状況プレビューページのイベント情報を取得する
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="tableName"></param>
        /// <param name="data"></param>
        /// <param name="taikaino"></param>
        /// <param name="kyogino"></param>
        /// <param name="subno"></param>
        /// <param name="roundno"></param>
        /// <returns></returns>
        public static int FillGameInformationProperty(SqlConnection connection, string tableName, ref DataSet data, int taikaino, int kyogino, int subno, int roundno)
        {
            try
            {
                // The query returns one row per TBL_KUMI group of the round, plus extra rows if
                // several results share JYUNI 1. TYAKUDORIPLUS is NULL when both counts are 0, "3"
                // for TYAKUDORI 3 and PLUS 0, and "3+2" for 3 and 2. KAZE takes the first-place
                // result's EXTEND1 only for SYUMOKUKUBUN 1 or 6, otherwise '--'.
                SqlCommand command = new SqlCommand(GameInformationPropertySQLString, connection);
                command.Parameters.AddWithValue("@TAIKAINO", taikaino);
                command.Parameters.AddWithValue("@KYOGINO", kyogino);
                command.Parameters.AddWithValue("@SUBNO", subno);
                command.Parameters.AddWithValue("@ROUNDNO", roundno);
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                // SqlDataAdapter.Fill opens the connection if it is closed and closes it again
                // afterwards. An already open connection is left open.
                adapter.Fill(data, tableName);

                // The count covers every row in the table, including rows an earlier call appended
                // under the same name, not just the rows this call added.
                return data.Tables[tableName].Rows.Count;
            }
            catch (Exception)
            {
            }

            // Reached after any failure: a SQL error, a bad connection, or a null DataSet. Rows
            // loaded before the failure stay in the table, so a return of 0 does not guarantee the
            // table is empty.
            return 0;
        }

        /// <summary>
        /// 到着状況プレビューページのラップ情報を取得する
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="tableName"></param>
        /// <param name="data"></param>
        /// <param name="taikaino"></param>
        /// <param name="kyogino"></param>
        /// <param name="subno"></param>
        /// <param name="roundno"></param>
        /// <returns></returns>
        public static int FillGameInformationLap(SqlConnection connection, string tableName, ref DataSet data, int taikaino, int kyogino, int subno, int roundno)
        {
            try
            {
                // Each lap result of the round is matched to a competitor through a derived table
                // of the round's lanes. The match uses the composed NUMBER text (NUMBER1 prefix
                // plus NUMBER2) and KUMINO, so a lap whose NUMBER does not equal that text keeps
                // NULL NAME and SYOZOKU. Rows come back in no guaranteed order.
                SqlCommand command = new SqlCommand(GameInformationLapSQLString, connection);
                command.Parameters.AddWithValue("@TAIKAINO", taikaino);
                command.Parameters.AddWithValue("@KYOGINO", kyogino);
                command.Parameters.AddWithValue("@SUBNO", subno);
                command.Parameters.AddWithValue("@ROUNDNO", roundno);
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                adapter.Fill(data, tableName);

                return data.Tables[tableName].Rows.Count;
            }
            catch (Exception)
            {
            }

            // Same failure rule as the other Fill methods: any exception gives 0.
            return 0;
        }
        
        /// <summary>
        /// 到着状況プレビューページの記録を取得する
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="tableName"></param>
        /// <param name="data"></param>
        /// <param name="taikaino"></param>
        /// <param name="kyogino"></param>
        /// <param name="subno"></param>
        /// <param name="roundno"></param>
        /// <returns></returns>
        public static int FillGameInformationResult(SqlConnection connection, string tableName, ref DataSet data, int taikaino, int kyogino, int subno, int roundno)
        {
            try
            {
                // The query lists every lane of the round in KUMINO then LANE order, whether or
                // not a result exists. Result columns are NULL for lanes without one. NAME and
                // SYOZOKU join two values with a newline character embedded in the SQL literal.
                // Under SQL Server's default null-concatenation setting, a missing affiliation
                // makes SYOZOKU NULL. POINT is EXTEND3 only for the listed SYUMOKUKUBUN codes.
                SqlCommand command = new SqlCommand(GameInformationResultSQLString, connection);
                command.Parameters.AddWithValue("@TAIKAINO", taikaino);
                command.Parameters.AddWithValue("@KYOGINO", kyogino);
                command.Parameters.AddWithValue("@SUBNO", subno);
                command.Parameters.AddWithValue("@ROUNDNO", roundno);
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                adapter.Fill(data, tableName);

                DataTable table = data.Tables[tableName];
                // The table must not already hold a Qualified column. A second call with the same
                // tableName throws here and returns 0, even though the new rows were already
                // appended.
                table.Columns.AddRange(new DataColumn[] { new DataColumn("Qualified", typeof(string)) });


                // Select() returns a separate array of the rows, so writing Qualified while
                // looping does not disturb the enumeration.
                foreach (DataRow row in table.Select())
                {
                    // PLUS is DBNull for lanes without a result. Convert.ToInt32 throws on DBNull,
                    // ConvertFrom catches it, and Qualified becomes "". A numeric PLUS becomes the
                    // AdvancingType title for that code.
                    row["Qualified"] = ConvertFrom(row["PLUS"], "PLUS");
                }


                // The count includes any rows that were already in the table before this call.
                return table.Rows.Count;
            }
            catch (Exception)
            {
            }

            return 0;
        }

        /// <summary>
        /// 到着状況プレビューページのレコードを取得する
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="tableName"></param>
        /// <param name="data"></param>
        /// <param name="taikaino"></param>
        /// <param name="kyogino"></param>
        /// <param name="subno"></param>
        /// <returns></returns>
        public static int FillGameInformationRecord(SqlConnection connection, string tableName, ref DataSet data, int taikaino, int kyogino, int subno)
        {
            try
            {
                // Historical records of one event in the meet, oldest first by HIDUKE. Rows of
                // every round are returned, because the query has no round filter.
                SqlCommand command = new SqlCommand(GameInformationRecordSQLString, connection);
                command.Parameters.AddWithValue("@TAIKAINO", taikaino);
                command.Parameters.AddWithValue("@KYOGINO", kyogino);
                // The SQL names this parameter @SABUNO, matching the a.SABUNO column; the subno
                // argument supplies its value.
                command.Parameters.AddWithValue("@SABUNO", subno);
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                adapter.Fill(data, tableName);

                DataTable table = data.Tables[tableName];
                // The 種別 column is added after Fill, so reusing a tableName that already has 種別
                // throws and returns 0.
                table.Columns.AddRange(new DataColumn[] { new DataColumn("種別", typeof(string)) });
                foreach (DataRow row in table.Select())
                {
                    // Decodes each SYUBETUNO through the EventCategories group. A NULL or unknown
                    // code leaves 種別 empty.
                    row["種別"] = ConvertFrom(row["SYUBETUNO"], "SYUBETUNO");
                }

                // Counts all rows in the table, including any from earlier calls with the same
                // name.
                return data.Tables[tableName].Rows.Count;
            }
            catch (Exception)
            {
            }

            return 0;
        }

        /// <summary>
        /// 到着状況プレビューページの注文状態を取得する
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="tableName"></param>
        /// <param name="data"></param>
        /// <param name="taikaino"></param>
        /// <param name="kyogino"></param>
        /// <param name="subno"></param>
        /// <param name="roundno"></param>
        /// <returns></returns>
        public static int FillGameInformationOrder(SqlConnection connection, string tableName, ref DataSet data, int taikaino, int kyogino, int subno, int roundno)
        {
            try
            {
                // Sorted by soujun only. Unlike the result queries, affiliation is joined with
                // inner joins, so a competitor with no matching TBL_SYOZOKU or TBL_SYOZOKUTI row
                // is left out of the result.
                SqlCommand command = new SqlCommand(GameInformationOrderSQLString, connection);
                command.Parameters.AddWithValue("@TAIKAINO", taikaino);
                command.Parameters.AddWithValue("@KYOGINO", kyogino);
                command.Parameters.AddWithValue("@SUBNO", subno);
                command.Parameters.AddWithValue("@ROUNDNO", roundno);
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                adapter.Fill(data, tableName);

                // Returns the total rows in the named table, or 0 below on any exception.
                return data.Tables[tableName].Rows.Count;
            }
            catch (Exception)
            {
            }

            return 0;
        }

        #endregion

        #region " コード名称関連処理 "

        /// <summary>
        /// 指定の列に対応した変換を行うメソッド。
        /// </summary>
        /// <param name="obj">変換対象のレコード内データ</param>
        /// <param name="column">変換対象のカラム名</param>
        /// <returns></returns>
        public static String ConvertFrom(object obj, String column)
        {
            try
            {
                // A null value or column name yields "". DBNull passes this check, fails in
                // Convert.ToInt32, and also ends as "" through the catch.
                if (column != null && obj != null)
                {
                    // Column names are compared case-insensitively, so "plus", "Plus" and "PLUS"
                    // all select the AdvancingType group. A name not listed here yields "".
                    if (column.ToUpper().Equals("SYUMOKUKUBUN"))//種目区分
                    {
                        // Each branch converts the value to an int and takes the Title of that
                        // code in the named group. Any exception thrown by the lookup is swallowed
                        // below.
                        return MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeMap.GroupOf("AthleticEvents")[Convert.ToInt32(obj)].Title;
                    }
                    else if (column.ToUpper().Equals("SEIBETUNO")) //性別
                    {
                        return MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeMap.GroupOf("Sexes")[Convert.ToInt32(obj)].Title;
                    }
                    else if (column.ToUpper().Equals("ROLLCALLFLG")) //点呼状況
                    {
                        return MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeMap.GroupOf("RollCallState")[Convert.ToInt32(obj)].Title;
                    }
                    else if (column.ToUpper().Equals("KYOGIFLG")) //競技状況
                    {
                        return MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeMap.GroupOf("EventState")[Convert.ToInt32(obj)].Title;
                    }
                    else if (column.ToUpper().Equals("KUMIWAKEFLG")) //組分状況
                    {
                        return MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeMap.GroupOf("GroupingState")[Convert.ToInt32(obj)].Title;
                    }
                    else if (column.ToUpper().Equals("SYUBETUNO")) //記録種別
                    {
                        return MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeMap.GroupOf("EventCategories")[Convert.ToInt32(obj)].Title;
                    }
                    else if (column.ToUpper().Equals("PLUS")) //通過状態
                    {
                        return MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeMap.GroupOf("AdvancingType")[Convert.ToInt32(obj)].Title;
                    }
                    else if (column.ToUpper().Equals("BASYO")) //種別場所
                    {
                        return MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeMap.GroupOf("EventPlaces")[Convert.ToInt32(obj)].Title;
                    }
                }
            }
            catch (Exception)
            {
            }
            // Reached for unmatched columns, null input, and any conversion or lookup failure,
            // which all look the same to the caller.
            return string.Empty;
        }

        #endregion

        /// <summary>
        /// フリーレイアウトのデータを扱うアダプタを生成する
        /// </summary>
        /// <param name="scnParamConnectionInf"></param>
        /// <returns></returns>
        public static SqlDataAdapter CreateFreeLayoutAdapter(SqlConnection scnParamConnectionInf)
        {
            // The adapter does not open, close or own the connection. The caller keeps the
            // connection alive for as long as the adapter is used.
            SqlDataAdapter adapter = new SqlDataAdapter();
            adapter.SelectCommand = new SqlCommand("select * from TBL_FREELAYOUT where DENKONO = @DENKONO", scnParamConnectionInf);
            // This parameter has no value yet, so the caller must set
            // SelectCommand.Parameters["@DENKONO"].Value before each Fill to choose which
            // DENKONO's layouts load.
            adapter.SelectCommand.Parameters.Add("@DENKONO", SqlDbType.Int);
            adapter.InsertCommand = new SqlCommand("insert into TBL_FREELAYOUT (DENKONO, LAYOUTNO, LAYOUTMEI, BGCOLOR, BODY_) VALUES (@DENKONO, @LAYOUTNO, @LAYOUTMEI, @BGCOLOR, @BODY_)", scnParamConnectionInf);
            adapter.InsertCommand.Parameters.Add("@DENKONO", SqlDbType.Int, 4, "DENKONO");
            adapter.InsertCommand.Parameters.Add("@LAYOUTNO", SqlDbType.Int, 4, "LAYOUTNO");
            adapter.InsertCommand.Parameters.Add("@LAYOUTMEI", SqlDbType.VarChar, 64, "LAYOUTMEI");
            adapter.InsertCommand.Parameters.Add("@BGCOLOR", SqlDbType.Int, 4, "BGCOLOR");
            // A size of -1 puts no length limit on the NText body. LAYOUTMEI is capped at 64
            // characters.
            adapter.InsertCommand.Parameters.Add("@BODY_", SqlDbType.NText, -1, "BODY_");
            adapter.UpdateCommand = new SqlCommand("update TBL_FREELAYOUT set LAYOUTMEI = @LAYOUTMEI, BGCOLOR = @BGCOLOR, BODY_ = @BODY_ where DENKONO = @DENKONO and LAYOUTNO = @LAYOUTNO", scnParamConnectionInf);
            // The key parameters read the row's Original version. If DENKONO or LAYOUTNO was
            // edited in the DataTable, the update still finds the row by its old key and leaves
            // the key columns unchanged.
            adapter.UpdateCommand.Parameters.Add("@DENKONO", SqlDbType.Int, 4, "DENKONO").SourceVersion = DataRowVersion.Original;
            adapter.UpdateCommand.Parameters.Add("@LAYOUTNO", SqlDbType.Int, 4, "LAYOUTNO").SourceVersion = DataRowVersion.Original;
            adapter.UpdateCommand.Parameters.Add("@LAYOUTMEI", SqlDbType.VarChar, 64, "LAYOUTMEI");
            adapter.UpdateCommand.Parameters.Add("@BGCOLOR", SqlDbType.Int, 4, "BGCOLOR");
            adapter.UpdateCommand.Parameters.Add("@BODY_", SqlDbType.NText, -1, "BODY_");
            // Deleted rows have no current values, so the delete keys must come from the Original
            // version, as set here.
            adapter.DeleteCommand = new SqlCommand("delete from TBL_FREELAYOUT where DENKONO = @DENKONO and LAYOUTNO = @LAYOUTNO", scnParamConnectionInf);
            adapter.DeleteCommand.Parameters.Add("@DENKONO", SqlDbType.Int, 4, "DENKONO").SourceVersion = DataRowVersion.Original;
            adapter.DeleteCommand.Parameters.Add("@LAYOUTNO", SqlDbType.Int, 4, "LAYOUTNO").SourceVersion = DataRowVersion.Original;

            // Update on this adapter sends inserts, updates and deletes according to each row's
            // RowState.
            return adapter;
        }

        #region " 文字列操作に関する処理 "

        /**
        *  全角スペースを生成する
        */
        public static String ZenSpace(int ASize)
        {
            StringBuilder strbldTemp = new StringBuilder();

            // ASize counts half-width columns, so the result has ASize / 2 full-width spaces. For
            // 5 the integer division gives 2, dropping the odd column. Any value of 1 or less
            // gives an empty string.
            for (int i = 0; i < (ASize / 2); i++)
            {
                strbldTemp.Append(@"　");
            }
            return strbldTemp.ToString();
        }

        /**
        *  半角スペースを生成する
        */
        public static String Space(int ASize)
        {
            StringBuilder strbldTemp = new StringBuilder();

            // Appends exactly ASize half-width spaces. Zero or a negative size gives an empty
            // string.
            for (int i = 0; i < ASize; i++)
            {
                strbldTemp.Append(@" ");
            }
            return strbldTemp.ToString();
        }

        /**
        * 書式文字列の"%%"を値で置き換える
        */
        public static String FormatStr(String AFormat, String AValue)
        {
            int i;
            String strRet;

            // The marker "$$" means keep the format as it is: FormatStr("第%%組", "$$") returns
            // "第%%組".
            if (AValue == @"$$")
            {
                strRet = AFormat;
            }
            else if (AFormat.Length == 0)
            {
                // An empty format passes the value through unchanged. A null AFormat throws
                // NullReferenceException at the Length check above.
                strRet = AValue;
            }
            else
            {
                // Only the first "%%" is replaced: FormatStr("第%%組", "3") gives "第3組".
                i = AFormat.IndexOf(@"%%");
                // Because the test is i > 0, a format that starts with "%%" takes the else branch.
                // FormatStr("%%秒", "3") returns just "3", the same as a format with no marker.
                if (i > 0)
                {
                    strRet = AFormat.Substring(0, i) + AValue + AFormat.Substring(i + 2);
                }
                else
                {
                    strRet = AValue;
                }
            }
            return strRet;
        }

        /**
        * 指定位置の文字列を置き換える
        */
        public static String Replace(string ASource, string AReplace, int AIndex)
        {
            // Overwrites AReplace.Length characters in place, so the length is kept:
            // Replace("ABCDE", "xy", 1) gives "AxyDE". If AIndex plus that length runs past the
            // end, Remove throws ArgumentOutOfRangeException.
            return ASource.Remove(AIndex, AReplace.Length).Insert(AIndex, AReplace);
        }

        #endregion

        #region " 表示文字列操作に関する処理 "

        /**
        * 記録を表示文字列へ変換する
        */
        public static String KirokuToStr(double AValue, int ATani)
        {
            int Rmin;
            int Rsec;
            int Rmsec;
            int i, j, k;

            // A value of exactly 0 shows as empty for every unit. Numbers use the current
            // culture's decimal separator.
            if (AValue != 0)
            {
                // Unit 1 is plain seconds: 10.5 gives "10.50".
                if (ATani == 1)
                {
                    return AValue.ToString(@"0.00");
                }
                else if (ATani == 2)
                {
                    // Unit 2 is minutes and seconds: for 125.3, i = 2 and 125.3 % 60 = 5.3, giving
                    // "2.05.30".
                    i = (int)(AValue / 60);
                    return i.ToString(@"0") + @"." + (AValue % 60).ToString(@"00.00");
                }

                else if (ATani == 3)
                {
                    // Unit 3 truncates to whole hours, minutes and seconds. For 7384.9, Rmin = 2,
                    // Rsec = 123 - 120 = 3 and Rmsec = 4, giving "2.03.04"; the fraction of a
                    // second is dropped.
                    Rmin = (int)(AValue / 3600);
                    Rsec = (int)(AValue / 60) - 60 * (int)(Rmin);
                    Rmsec = (int)(AValue % 60);
                    return Rmin.ToString(@"0") + @"." + Rsec.ToString(@"00") + @"." + Rmsec.ToString(@"00");
                }

                else if (ATani == 5)
                {
                    // Unit 5 values are centimetres, with negative values reserved as mark codes.
                    // A negative value not listed falls out of the branch to the empty string at
                    // the end.
                    if (AValue < 0)
                    {
                        // Only -1, -2, -3, -5, -8 and -11 have symbols. Pairs share a symbol: -1
                        // and -5 give "－", -2 and -11 give "×", -3 and -8 give "／".
                        if (AValue == -1) { return "－"; }
                        else if (AValue == -2) { return "×"; }
                        else if (AValue == -3) { return "／"; }
                        else if (AValue == -5) { return "－"; }
                        else if (AValue == -8) { return "／"; }
                        else if (AValue == -11) { return "×"; }
                    }
                    else
                    {
                        // For 735.7 this gives j = 7 and k = 35, printed as "7m35". Any fraction
                        // of a centimetre is truncated.
                        j = (int)(AValue / 100);
                        k = (int)(AValue % 100);
                        return j.ToString(@"0") + "m" + k.ToString(@"00");
                    }
                }
                else if (ATani == 6)
                {
                    // Unit 6 is rounded to a whole number, so 1234.6 gives "1235".
                    return AValue.ToString(@"0");
                }
                else { return string.Empty; }
            }
            else
            {
                return string.Empty;
            }
            // Reached only when a unit-5 value is negative but not one of the listed codes.
            return string.Empty;
        }

        /**
        * 予選、決勝を文字列へ変換する
        */
        public static String RoundToStr(int AValue)
        {
            // Codes 1 to 3 match Primary, Qfinal and Sfinal. 4 prints 決勝, and both 5 and 6 print
            // ﾀｲﾑﾚｰｽ. Anything else gives empty text.
            switch (AValue)
            {
                case 1:
                    return "予選";
                case 2:
                    return "準々決";
                case 3:
                    return "準決";
                case 4:
                    return "決勝";
                case 5:
                case 6:
                    return "ﾀｲﾑﾚｰｽ";
                default:
                    return string.Empty;
            }
        }

        /**
        * 予選、決勝をカナへ変換する
        */
        public static String RoundToKana(int AValue)
        {
            // Half-width kana readings in the same code order as RoundToStr, including 5 and 6
            // both giving ﾀｲﾑﾚｰｽ.
            switch (AValue)
            {
                case 1:
                    return @"ﾖｾﾝ";
                case 2:
                    return @"ｼﾞｭﾝｼﾞｭﾝｹｯｼｮｳ";
                case 3:
                    return @"ｼﾞｭﾝｹｯｼｮｳ";
                case 4:
                    return @"ｹｯｼｮｳ";
                case 5:
                case 6:
                    return @"ﾀｲﾑﾚｰｽ";
                default:
                    return string.Empty;
            }
        }

        /**
        * 記録を表示文字列へ変換する
        */
        public static String KirokuToStr2(double AValue, int ATani)
        {

            // Unlike KirokuToStr, unit 1 has one decimal and shows 0 as "-1", not empty. Example:
            // 10.56 gives "10.6".
            if (ATani == 1)
            {
                if (AValue != 0)
                {
                    return AValue.ToString(@"0.0");
                }
                else
                {
                    return @"-1";
                }
            }
            else if (ATani == 2)
            {
                // The cast binds before the division, so the minutes come from integer division of
                // the truncated seconds. For 125.34 that is 2, and 5.34 formats as "05.3", giving
                // "2.05.3". Zero gives "0.00.0" here, not empty text.
                return ((int)AValue / 60).ToString(@"0") + '.' + (AValue % 60).ToString(@"00.0");
            }
            else
            {
                // Units 3, 5 and 6, and unknown units, fall back to KirokuToStr, including its
                // empty result for 0.
                return KirokuToStr(AValue, ATani);
            }
        }

        /**
        * 通過人数を文字列へ変換する
        */
        public static String PlusToStr(int ATyakudori, int APlus)
        {
            // The plus part is always written, so (3, 0) gives "3+0" and (3, 2) gives "3+2". Only
            // when both are 0 is the result empty.
            if (ATyakudori != 0 || APlus != 0)
            {
                return ATyakudori.ToString() + @"+" + APlus.ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /**
        * 組数と通過人数を文字列へ変換する
        */
        public static String PlusToStr(int AKumisu, int ATyakudori, int APlus)
        {
            // Example: (4, 3, 2) gives "4-3+2". Whether the text is empty depends only on the last
            // two arguments, so (4, 0, 0) still returns "".
            if (ATyakudori != 0 || APlus != 0)
            {
                return AKumisu.ToString() + @"-" + ATyakudori.ToString() + @"+" + APlus.ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /**
        * 種目区分を文字列へ変換する
        */
        public static String KYOGISYUMOKUToString(int KYOGISYUMOKU)
        {
            // Only 1 and 2 have names; 0, matching Syuall, and any other value give empty text.
            switch (KYOGISYUMOKU)
            {
                case 1:
                    return @"トラック";

                case 2:
                    return @"フィールド";
                default:
                    return string.Empty;
            }
        }

        /**
        * 性別を文字列へ変換する
        */
        public static String KYOGISEIBETUToString(int KYOGISEIBETUT)
        {
            // Only 1 and 2 have names; 0, matching Kongou, and any other value give empty text.
            switch (KYOGISEIBETUT)
            {
                case 1:
                    return @"男子";

                case 2:
                    return @"女子";
                default:
                    return string.Empty;
            }
        }

        /**
        * 競技状態を文字列へ変換する
        */
        public static String KYOGIFLGToString(int intParamKyougiFlag)
        {
            // Several flags share one label: partly and fully finished both print 確定. 6, 9, 10 and
            // 11 all print 入力中, so a caller cannot tell them apart from the text. 0 and unknown
            // flags print nothing.
            switch (intParamKyougiFlag)
            {
                case 0:
                    return string.Empty;
                case 1:
                    return "確定";
                case 2:
                    return "確定";
                case 6:
                    return "入力中";
                case 7:
                    return "審議中";
                case 9:
                    return "入力中";
                case 10:
                    return "入力中";
                case 11:
                    return "入力中";
                default:
                    return string.Empty;
            }
        }

        #endregion

        /**
        * 全角文字列かどうかを判定する
        */
        public static Boolean isZenkaku(String strParamSource)
        {
            // True when every character encodes to two bytes in code page 932: "ＡＢ" is 4 bytes for
            // length 2. An empty string gives 0 == 0, so it counts as both full-width and
            // half-width. A null argument throws from GetByteCount.
            return System.Text.Encoding.GetEncoding(932).GetByteCount(strParamSource) == (strParamSource.Length * 2);
        }

        /**
        * 半角文字列かどうかを判定する
        */
        public static Boolean isHankaku(String strParamSource)
        {
            // True when every character encodes to a single byte. A mix such as "Aあ" has 3 bytes
            // for length 2, so it fails both this test and isZenkaku.
            return System.Text.Encoding.GetEncoding(932).GetByteCount(strParamSource) == strParamSource.Length;
        }

        /* Condition情報取得用Createテーブル定義 */
        public const string CONDITION_INFORMATION_TABLE = "ConditionInformation";

        /* TimeRaceResult情報取得用Createテーブル定義 */
        public const string TIME_RACE_RESULT_TABLE = "TimeRaceResult";

        /* TimeRaceGameList情報取得用Createテーブル定義 */
        public const string TIME_RACE_GAME_LIST_TABLE = "TimeRaceGameList";

        /* MixedRaceResult情報取得用Createテーブル定義 */
        public const string MIXED_RACE_RESULT_TABLE = "MixedRaceResult";

        /* MixedRaceGameList情報取得用Createテーブル定義 */
        public const string MIXED_RACE_GAME_LIST_TABLE = "MixedRaceGameList";

        /// <summary>コンディション情報を取得するSQL文。</summary>
        private const string ConditionInformationSQLString =
            "select HIDUKE, JIKOKU, TENKI, KION, SITUDO, FUSOKU, FUKO, KIATU, BASYO from TBL_CONDITION " +
            "where TAIKAINO = @TAIKAINO " +
            "order by CONVERT(datetime, HIDUKE, 111), CONVERT(datetime, JIKOKU, 108)";

        /// <summary>タイムレース結果を取得するSQL文。</summary>
        private const string TimeRaceResultSQLString =
            "select a.TAIKAINO, a.KYOGINO, a.JYUNI, " +
            "(case when e.NUMBER1 is null or e.NUMBER1 = '' then cast(e.NUMBER2 as varchar) else e.NUMBER1 + cast(e.NUMBER2 as varchar) end) as NUMBER, " +
            "(e.KYOGISYAKANA + '\n' + e.KYOGISYAMEI) as NAME, (f.SYOZOKURYAKU + '\n' + g.SYOZOKUTIMEI) as SYOZOKU, " +
            "a.KIROKU, a.RCOMMENT " +
            "from TBL_TIMERACE a, TBL_KYOGISYA e " +
                "left outer join TBL_SYOZOKU f on f.SYOZOKUNO = e.SYOZOKUNO1 and e.TAIKAINO = f.TAIKAINO " +
                "left outer join TBL_SYOZOKUTI g on g.SYOZOKUTINO = f.SYOZOKUTINO " +
            "where a.TAIKAINO = @TAIKAINO and e.TAIKAINO = @TAIKAINO " +
            "and e.KYOGISYANO = a.SENSYUNO";

        /// <summary>
        /// Lists each event of the meet that has at least one TBL_TIMERACE row, once per TAIKAINO,
        /// KYOGINO and KYOGIMEI combination.
        /// </summary>
        private const string TimeRaceGameListSQLString =
            "select " +
            "distinct a.TAIKAINO, a.KYOGINO, b.KYOGIMEI from TBL_TIMERACE a, TBL_KYOGI b " +
            "where a.TAIKAINO = @TAIKAINO and b.TAIKAINO = @TAIKAINO and b.KYOGINO = a.KYOGINO";

        /// <summary>
        /// Combined-event standings with TOKUTEN and JYUNI for the whole meet. Affiliation is
        /// joined with left joins, so a competitor without one is kept with NULL or partial
        /// SYOZOKU. No ORDER BY is given, so row order is up to the server.
        /// </summary>
        private const string MixedRaceResultSQLString =
            "select " +
            "a.TAIKAINO, a.JYUNI, a.TOKUTEN, a.RCOMMENT, " +
            "(case when e.NUMBER1 is null or e.NUMBER1 = '' then cast(e.NUMBER2 as varchar) else e.NUMBER1 + cast(e.NUMBER2 as varchar) end) as NUMBER, " +
            "(e.KYOGISYAKANA + '\n' + e.KYOGISYAMEI) as NAME, (f.SYOZOKURYAKU + '\n' + g.SYOZOKUTIMEI) as SYOZOKU  " +
            "from TBL_KONSEI_SYUKEI a, TBL_KYOGISYA e " +
            "left outer join TBL_SYOZOKU f on f.SYOZOKUNO = e.SYOZOKUNO1 and e.TAIKAINO = f.TAIKAINO " +
            "left outer join TBL_SYOZOKUTI g on g.SYOZOKUTINO = f.SYOZOKUTINO " +
            "where a.TAIKAINO = @TAIKAINO and e.TAIKAINO = @TAIKAINO " +
            "and e.KYOGISYANO = a.KYOGISYANO";

        /// <summary>
        /// Lists each event of the meet that has rows in TBL_KONSEI_SYUKEI, once per event, from
        /// the same table that MixedRaceResultSQLString reads.
        /// </summary>
        private const string MixedRaceGameListSQLString =
            "select " +
            "distinct a.TAIKAINO, a.KYOGINO, b.KYOGIMEI from TBL_KONSEI_SYUKEI a, TBL_KYOGI b " +
            "where a.TAIKAINO = @TAIKAINO and b.TAIKAINO = @TAIKAINO and b.KYOGINO = a.KYOGINO";

        /// <summary>
        /// データセットへコンディション情報を追加する。
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="tableName"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static int FillConditionInformation(SqlConnection connection, String tableName, ref DataSet data, int taikaino)
        {
            try
            {
                // Loads the meet's weather rows sorted by HIDUKE then JIKOKU, each converted to
                // datetime so the order is chronological. A value that cannot be converted makes
                // the whole query fail, and the method then returns 0.
                SqlCommand command = new SqlCommand(ConditionInformationSQLString, connection);
                command.Parameters.AddWithValue("@TAIKAINO", taikaino);
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                adapter.Fill(data, tableName);
                return data.Tables[tableName].Rows.Count;
            }
            catch (Exception)
            {
            }
            return 0;
        }

        /// <summary>
        /// データセットへタイムレース結果を追加する。
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="tableName"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static int FillTimeRaceResult(SqlConnection connection, String tableName, ref DataSet data, int taikaino)
        {
            try
            {
                // Returns every time-race result of the meet, for all events at once, matched to
                // competitors through SENSYUNO. Rows keep KYOGINO so callers can split them per
                // event, using the list that FillTimeRaceGameList produces. The query has no sort
                // order.
                SqlCommand command = new SqlCommand(TimeRaceResultSQLString, connection);
                command.Parameters.AddWithValue("@TAIKAINO", taikaino);
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                adapter.Fill(data, tableName);
                return data.Tables[tableName].Rows.Count;
            }
            catch (Exception)
            {
            }
            return 0;
        }

        /// <summary>
        /// Fills the named table with the distinct time-race events of the meet and returns the
        /// table's total row count, or 0 after any exception.
        /// </summary>
        public static int FillTimeRaceGameList(SqlConnection connection, String tableName, ref DataSet data, int taikaino)
        {
            try
            {
                SqlCommand command = new SqlCommand(TimeRaceGameListSQLString, connection);
                command.Parameters.AddWithValue("@TAIKAINO", taikaino);
                SqlDataAdapter adapter;
                adapter = new SqlDataAdapter(command);
                adapter.Fill(data, tableName);
                return data.Tables[tableName].Rows.Count;
            }
            catch (Exception)
            {
            }
            return 0;
        }

        /// <summary>
        /// Default table name for the meet-wide FillRecord; the same append rule applies if the
        /// name already exists.
        /// </summary>
        public const String RECORD_TABLE = "Record";

        /// <summary>データセットへレコードを追加するSQL文。</summary>
        private const string RecordSQLString =
            "SELECT b.SYUBETUNO, a.SENSYUMEI, a.KIROKU, a.HIDUKE, a.KYOGINO " +
            "FROM TBL_REKIDAI a, TBL_KYOGI b " +
            "where a.TAIKAINO = b.TAIKAINO and a.KYOGINO = b.KYOGINO and a.TAIKAINO = @TAIKAINO order by HIDUKE";

	    /// <summary>
	    /// The meet-wide counterpart of FillGameInformationRecord. It loads historical records for
	    /// every event of the meet, oldest first, keeps KYOGINO in each row and adds the decoded 種別
	    /// column. Reusing a table that already has 種別 makes the column add throw, and the method
	    /// returns 0.
	    /// </summary>
	    public static int FillRecord(SqlConnection connection, String tableName, ref DataSet data, int taikaino)
	    {
		    try
	        {
			    SqlCommand command = new SqlCommand(RecordSQLString, connection);
			    command.Parameters.AddWithValue("@TAIKAINO", taikaino);
			    SqlDataAdapter adapter = new SqlDataAdapter(command);
			    adapter.Fill(data, tableName);

				DataTable table = data.Tables[tableName];
				table.Columns.AddRange( new DataColumn[] { new DataColumn("種別", typeof(string)) } );
			    foreach (DataRow row in table.Select())
                {
                    // SYUBETUNO is decoded through EventCategories; a NULL or unknown code leaves
                    // 種別 as "".
                    row["種別"] = ConvertFrom(row["SYUBETUNO"], "SYUBETUNO");
                }

			    return data.Tables[tableName].Rows.Count;
		    }
		    catch (Exception)
		    {
		    }

		    return 0;
	    }

        /// <summary>
        /// Default table name for FillOrder.
        /// </summary>
        public const String ORDER_TABLE = "Order";

        /// <summary>データセットへ注文状態を追加するSQL文。</summary>
        private const string OrderSQLString =
    	    "select a.KUMINO, a.LANE, a.soujun, " +
            "(case when b.number1 is null or b.number1 = '' then cast(b.number2 as varchar) else b.number1 + cast(b.number2 as varchar) end) as NUMBER, " +
            "(b.KYOGISYAKANA + '\n' + b.KYOGISYAMEI) as NAME, (c.syozokuryaku + '\n' + d.syozokutimei) as SYOZOKU  " +
            "from TBL_ORDER a, TBL_KYOGISYA b, TBL_SYOZOKU c, TBL_SYOZOKUTI d " +
            "where c.taikaino = a.taikaino and c.syozokuno = b.syozokuno1 " +
            "and c.syozokutino = d.syozokutino and a.taikaino = b.taikaino and a.kyogisyano = b.kyogisyano " +
            "and a.taikaino= @TAIKAINO order by a.soujun";
    
        /// <summary>
        /// Loads every TBL_ORDER row of the meet across all events and rounds, sorted only by
        /// soujun. It uses the same inner joins as the preview order query, so competitors without
        /// affiliation rows are omitted. Returns the table's row count, or 0 after any exception.
        /// </summary>
        public static int FillOrder(SqlConnection connection, String tableName, ref DataSet data, int taikaino)
	    {
		    try
		    {
			    SqlCommand command = new SqlCommand(OrderSQLString, connection);
			    command.Parameters.AddWithValue("@TAIKAINO", taikaino);
			    SqlDataAdapter adapter = new SqlDataAdapter(command);
			    adapter.Fill(data, tableName);
			    return data.Tables[tableName].Rows.Count;
		    }
		    catch (Exception)
		    {
		    }

		    return 0;
	    }

        /// <summary>
        /// データセットへ混成競技一覧を追加する。
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="tableName"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static int FillMixedRaceGameList(SqlConnection connection, String tableName, ref DataSet data, int taikaino)
        {
            try
            {
                // Same pattern as FillTimeRaceGameList, but over the combined-event summary table.
                SqlCommand command = new SqlCommand(MixedRaceGameListSQLString, connection);
                command.Parameters.AddWithValue("@TAIKAINO", taikaino);
                SqlDataAdapter adapter;
                adapter = new SqlDataAdapter(command);
                adapter.Fill(data, tableName);
                return data.Tables[tableName].Rows.Count;
            }
            catch (Exception)
            {
            }
            return 0;
        }

        /// <summary>
        /// データセットへ混成競技結果を追加する。
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="tableName"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static int FillMixedRaceResult(SqlConnection connection, String tableName, ref DataSet data, int taikaino)
        {
            try
            {
                // Appends the meet's combined-event standings to the named table. The count
                // returned includes rows from earlier calls under the same name.
                SqlCommand command = new SqlCommand(MixedRaceResultSQLString, connection);
                command.Parameters.AddWithValue("@TAIKAINO", taikaino);
                SqlDataAdapter adapter;
                adapter = new SqlDataAdapter(command);
                adapter.Fill(data, tableName);
                return data.Tables[tableName].Rows.Count;
            }
            catch (Exception)
            {
            }
            return 0;
        }
    }
}
