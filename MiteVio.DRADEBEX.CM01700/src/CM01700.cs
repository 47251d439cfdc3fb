/*
 * Declares a Windows Forms page registered as "CM01700" ("組分編集") that arranges entrants into
 * groups (組) and lanes; its linkage attribute lists five other page IDs. Constants fix the table
 * "KumiwakeGoInf" and its column names, combo texts with their list positions, lane-count limits
 * per seed-lane rule, and dialog modes where each team variant is the individual code plus one (2
 * and 3 for the double-entry warning). Member fields hold the grouping rows, pending additions and
 * deletions, per-group grids and text boxes, and the paging position used across the class. The
 * host sends commands through OnHostFunctionCalled, which dispatches on the function Id string.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.Logging;


using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

/// <summary>
/// 組分編成画面
/// </summary>
namespace MiteVio.DRADEBEX.CM01700
{
    /// <summary>
    /// 組分編成画面コントロールフォーム
    /// </summary>
    [PageDefinitionAttribute(PageType.Normal, "CM01700")]
    [PageLinkageAttribute(new string[] { "CM01300", "CM01800", "CM01900", "CM02000", "CM05000" })]
    public partial class CM01700 : UserControl, IPage, IHostFunctionClient
    {

        #region 固有定義

        // Win32 message that turns a window's repainting off when sent with a zero wParam and back
        // on with a nonzero one. Sent through the SendMessage import below, it lets a control
        // change many times and then redraw once. Repainting stays off until the second message is
        // sent.
        private const int WM_SETREDRAW = 0x000B;  // Win32定数
        // 0xD is 13, the same value as Keys.Enter and as the carriage-return character '\r'. It
        // therefore matches either a KeyCode or a KeyChar cast to int when Enter is pressed.
        private const int CS_KEYCODE_ENTER = 0xD; // Enterキー

        #region テーブル名・カラム名 定義

        /// <summary>
        /// 組分編成情報テーブル名
        /// </summary>
        private const string CS_TABLENAME_KUMIWAKEGO = "KumiwakeGoInf";

        /// <summary>
        /// 組分編成情報　組カラム名
        /// </summary>
        private const string CS_CULUMNNAME_KUMIWAKEGO_KUMI = "組";
        /// <summary>
        /// 組分編成情報　レーンカラム名
        /// </summary>
        private const string CS_CULUMNNAME_KUMIWAKEGO_LANE = "ﾚｰﾝ";
        /// <summary>
        /// 組分編成情報　ナンバーカラム名
        /// </summary>
        private const string CS_CULUMNNAME_KUMIWAKEGO_NUMBER = "ﾅﾝﾊﾞｰ";
        /// <summary>
        /// 組分編成情報　競技者名カラム名
        /// </summary>
        private const string CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHAMEI = "競技者名";
        /// <summary>
        /// 組分編成情報　チーム名カラム名
        /// </summary>
        private const string CS_CULUMNNAME_KUMIWAKEGO_TEAMMEI = "チーム名";
        /// <summary>
        /// 組分編成情報　競技者名よみカラム名
        /// </summary>
        private const string CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHAMEI_KANA = "競技者ｶﾅ";
        /// <summary>
        /// 組分編成情報　所属名カラム名
        /// </summary>
        private const string CS_CULUMNNAME_KUMIWAKEGO_SHOZOKUMEI = "所属";
        /// <summary>
        /// 組分編成情報　所属名よみカラム名
        /// </summary>
        private const string CS_CULUMNNAME_KUMIWAKEGO_SHOZOKUMEI_KANA = "所属ｶﾅ";
        /// <summary>
        /// 組分編成情報　競技者Noカラム名
        /// </summary>
        private const string CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHANO = "競技者NO";
        /// <summary>
        /// 組分編成情報　チーム名よみカラム名
        /// </summary>
        private const string CS_CULUMNNAME_KUMIWAKEGO_TEAMMEI_KANA = "ﾁｰﾑ名ｶﾅ";
        /// <summary>
        /// 組分編成情報　ナンバー1カラム名
        /// </summary>
        private const string CS_CULUMNNAME_KUMIWAKEGO_NUMBER_1 = "ﾅﾝﾊﾞｰ1";
        /// <summary>
        /// 組分編成情報　ナンバー2カラム名
        /// </summary>
        private const string CS_CULUMNNAME_KUMIWAKEGO_NUMBER_2 = "ﾅﾝﾊﾞｰ2";

        /// <summary>
        /// 出発確認情報1テーブル名
        /// </summary>
        private const string CS_TBL_SHUPPATSU_KAKUNIN = "TBL_SHUPPATSU_KAKUNIN";

        #endregion

        #region コンボボックス選択位置 定義

        /// <summary>
        /// 組分編成方式コンボボックス：選択値：[１００ｍ等の競技会方式A]
        /// </summary>
        private const string CS_COMBOBOX_ITEM_KYOUGIKAI_A = "競技会方式A（ジグザグ）";
        /// <summary>
        /// 組分編成方式コンボボックス：選択値：[１００ｍ等の競技会方式B]
        /// </summary>
        private const string CS_COMBOBOX_ITEM_KYOUGIKAI_B = "競技会方式B（均等）";
        /// <summary>
        /// 組分編成方式コンボボックス：選択値：[１００ｍ等の競技会方式C]
        /// </summary>
        private const string CS_COMBOBOX_ITEM_KYOUGIKAI_C = "競技会方式C（ランダム）";
        /// <summary>
        /// 組分編成方式コンボボックス：選択値：[１００ｍ等の競技会方式D]
        /// </summary>
        private const string CS_COMBOBOX_ITEM_KYOUGIKAI_D = "競技会方式D（ランキング順上位）";
        /// <summary>
        /// 組分編成方式コンボボックス：選択値：[１００ｍ等の競技会方式E]
        /// </summary>
        private const string CS_COMBOBOX_ITEM_KYOUGIKAI_E = "競技会方式E（ランキング順下位）";
        /// <summary>
        /// 組分編成方式コンボボックス：選択値：[１００ｍ等の記録会]
        /// </summary>
        private const string CS_COMBOBOX_ITEM_KIROKUKAI_A = @"記録会方式A（記録順上位）";
        /// <summary>
        /// 組分編成方式コンボボックス：選択値：[駅伝等の記録会]
        /// </summary>
        private const string CS_COMBOBOX_ITEM_KIROKUKAI_B = @"記録会方式B（記録順下位）";

        /// <summary>
        /// 組分編成方式コンボボックス：選択値位置[競技会方式A（ジグザグ）]
        /// </summary>
        private const int CS_COMBOBOX_ITEM_INDEX_KYOUGIKAI_A = 0;
        /// <summary>
        /// 組分編成方式コンボボックス：選択値位置[記録会方式A（記録順上位）]
        /// </summary>
        private const int CS_COMBOBOX_ITEM_INDEX_KIROKUKAI_A = 5;
        /// <summary>
        /// 組分編成方式コンボボックス：選択値位置[記録会方式A（記録順上位）]陸上用
        /// </summary>
        private const int CS_COMBOBOX_ITEM_INDEX_KIROKUKAI_A_FOR_ROAD = 1;

        #endregion 

        #region 編集モード・ズレ裁定区分 定義

        /// <summary>
        /// 競技者情報更新区分[班編：班編成時の班割り]
        /// </summary>
        private const int CS_KYOUGISHA_UPD_MODE_BANHEN = 3;
        /// <summary>
        /// 競技者情報更新区分[班編班編：競技者情報一覧にデータを挿入]
        /// </summary>
        private const int CS_KYOUGISHA_UPD_MODE_BANHEN_GRID_INS = 4;
        /// <summary>
        /// 競技者情報更新区分[班編班編：競技者情報一覧のデータを更新]
        /// </summary>
        private const int CS_KYOUGISHA_UPD_MODE_BANHEN_GRID_UPD = 5;
        /// <summary>
        /// 記録区分:[電気]
        /// </summary>
        private const int CS_KIROKU_FLAG_DENKI = 2;

        #endregion

        #region サーチ条件に関する 定義

        /// <summary>
        /// 参加競技：最大参加競技数
        /// </summary>
        private const int CS_SANKAKYOUGI_COUNT_MAX = 5;

        /// <summary>
        /// 競技者ﾌﾗｸﾞ値:[競技者]
        /// </summary>
        private const int CS_KYOGISHA_FLAG_KYOUGISHAFLAG_KYOUGISHA = 0;
        /// <summary>
        /// 競技者ﾌﾗｸﾞ値:[チーム]
        /// </summary>
        private const int CS_KYOGISHA_FLAG_KYOUGISHAFLAG_TEAM = 1;

        /// <summary>
        /// 検索方法区分[ナンバー検索]
        /// </summary>
        private const int CS_SERCHHOUHOU_KB_NUMBER = 1;
        /// <summary>
        /// 検索方法区分[氏名検索]
        /// </summary>
        private const int CS_SERCHHOUHOU_KB_NAME = 2;

        #endregion

        #region ダイアログ表示モード 定義
        /// <summary>
        /// ダイアログ表示モード「問い合わせ窓（同競技者検索）」
        /// </summary>
        private const int CS_CHECKKEKKA_DIALOG_MODE_QUES_SERCH = 0;
        /// <summary>
        /// ダイアログ表示モード「問い合わせ窓（同競技者検索）（リレー）」
        /// </summary>
        private const int CS_CHECKKEKKA_DIALOG_MODE_QUES_SERCH_TEAM = 1;
        /// <summary>
        /// ダイアログ表示モード「二重出場警告ウィンドウ」
        /// </summary>
        private const int CS_CHECKKEKKA_DIALOG_MODE_DOUBLEKYOUGISHA = 2;
        /// <summary>
        /// ダイアログ表示モード「二重登録警告ウィンドウ（リレー）」
        /// </summary>
        private const int CS_CHECKKEKKA_DIALOG_MODE_DOUBLEKYOUGISHA_TEAM = 3;
        /// <summary>
        /// ダイアログ表示モード「人数超過警告ウィンドウ」
        /// </summary>
        private const int CS_CHECKKEKKA_DIALOG_MODE_DOUBLEKYOUGISHA_KUMIWAKENAI = 4;
        /// <summary>
        /// ダイアログ表示モード「人数超過警告ウィンドウ（リレー）」
        /// </summary>
        private const int CS_CHECKKEKKA_DIALOG_MODE_DOUBLEKYOUGISHA_KUMIWAKENAI_TEAM = 5;
        /// <summary>
        /// ダイアログ表示モード「未編成選手追加警告窓」
        /// </summary>
        private const int CS_CHECKKEKKA_DIALOG_MODE_MIKUMIWAKE = 6;
        /// <summary>
        /// ダイアログ表示モード「未編成選手追加警告窓（リレー）」
        /// </summary>
        private const int CS_CHECKKEKKA_DIALOG_MODE_MIKUMIWAKE_TEAM = 7;

        #endregion

        #region コンボボックス内　固定値

        /// <summary>
        /// コンボボックス内 固定値 外レーンのコメント
        /// </summary>
        private const string CS_LANE_SHINGGAI_COMMENT = @"L";
        /// <summary>
        /// コンボボックス内 表示用 外レーンのコメント
        /// </summary>
        private const string CS_LANE_SHINGGAI_COMMENT_DISP = @"(L)";

        /// <summary>
        /// コンボボックス内 固定値 イエローカードのコメント
        /// </summary>
        private const string CS_YELLOW_CARD_COMMENT = @"YC";
        /// <summary>
        /// コンボボックス内 表示用 イエローカードのコメント
        /// </summary>
        private const string CS_YELLOW_CARD_COMMENT_DISP = @"(YC)";

        #endregion

        #region 組分編成方式コンボボックス　定義

        /// <summary>
        /// 組分編成方式コンボボックス:[ランダム]の配置位置
        /// </summary>
        private const int CS_GROPCOMBO_INDEX_RAMDOM = 0;
        /// <summary>
        /// 組分編成方式コンボボックス:[シードレーン（改正前）]の配置位置
        /// </summary>
        private const int CS_GROPCOMBO_INDEX_SEEDLANE = 1;
        /// <summary>
        /// 組分編成方式コンボボックス:[シードレーン（２００８改正）]の配置位置
        /// </summary>
        private const int CS_GROPCOMBO_INDEX_SEEDLANE_2008 = 2;
        /// <summary>
        /// 組分編成方式コンボボックス:[シードレーン（２０２４改正）]の配置位置
        /// </summary>
        private const int CS_GROPCOMBO_INDEX_SEEDLANE_2024 = 3;
        /// <summary>
        /// 組分編成方式コンボボックス:[シードレーン（WA:9レーン対応）]の配置位置
        /// </summary>
        private const int CS_GROPCOMBO_INDEX_SEEDLANE_2026_WA9LANE = 4;

        /// <summary>
        /// レーン数が適用になるレーン数
        /// </summary>
        private const int CS_LANESUU_TEKIYOU_2024 = 7;
        /// <summary>
        /// レーン数チェック：２０２４年度以降："8"
        /// </summary>
        private const int CS_LANESUU_MAX_2024 = 8;
        /// <summary>
        /// レーン数チェック：２０２４年度以降："4"：直線レーンのみ
        /// </summary>
        private const int CS_LANESUU_SEED_2024_STRAIGHT = 4;
        /// <summary>
        /// レーン数チェック：２０２４年度以降："3"：２００ｍの１コーナーのある組
        /// </summary>
        private const int CS_LANESUU_SEED_2024_200M = 3;
        /// <summary>
        /// レーン数チェック：２０２４年度以降："4"：４００ｍの１、２コーナーのある組
        /// </summary>
        private const int CS_LANESUU_SEED_2024_400M = 4;
        /// <summary>
        /// レーン数チェック：２０２６年度以降："3"：直線レーンのみ
        /// </summary>
        private const int CS_LANESUU_SEED_2026_WA9LANE_STRAIGHT = 3;
        /// <summary>
        /// レーン数チェック：２０２６年度以降："4"：２００ｍの１コーナーのある組
        /// </summary>
        private const int CS_LANESUU_SEED_2026_WA9LANE_200M = 4;
        /// <summary>
        /// レーン数チェック：２０２６年度以降："3"：４００ｍの１、２コーナーのある組
        /// </summary>
        private const int CS_LANESUU_SEED_2026_WA9LANE_400M = 3;

        /// <summary>
        /// 決まるレーン数２０２６年度以降："4"：直線レーンのスタートレーン
        /// </summary>
        private const int CS_SEED_STARTLANE_2026_WA9LANE_STRAIGHT = 4;
        /// <summary>
        /// 決まるレーン数２０２６年度以降："5"：上記以外のスタートレーン
        /// </summary>
        private const int CS_SEED_STARTLANE_2026_WA9LANE_OTHER = 5;

        /// <summary>
        /// 参加競技者数の子値チェック年度２０２４年度以降
        /// </summary>
        private const int CS_KYOUGISHASUU_TEKIYOU_2024 = 8;
        /// <summary>
        /// 参加競技者数の子値チェック年度：２０２４年度以降：警告無し：内レーン有り
        /// </summary>
        private const int CS_KYOUGISHASUU_TEKIYOU_2024_EXISTS_CHUUI_200M = 5;
        /// <summary>
        /// 参加競技者数の子値チェック年度：２０２４年度以降：警告有り：内レーン有り
        /// </summary>
        private const int CS_KYOUGISHASUU_TEKIYOU_2024_EXISTS_CHUUI = 6;
        /// <summary>
        /// 参加競技者数の子値チェック年度：２０２４年度以降：警告無し：内レーン無し
        /// </summary>
        private const int CS_KYOUGISHASUU_TEKIYOU_2024_EXISTS_9 = 9;

        #endregion

        #region 組分編成編集用振り方コンボボックス　定義 

        /// <summary>
        /// 組分編成編集用振り方コンボボックス:[内から]の配置位置
        /// </summary>
        private const int CS_FURIKATACOMBO_INDEX_IN = 0;
        /// <summary>
        /// 組分編成編集用振り方コンボボックス:[外から]の配置位置
        /// </summary>
        private const int CS_FURIKATACOMBO_INDEX_OUT = 1;
        /// <summary>
        /// 組分編成編集用振り方コンボボックス:[中央寄]の配置位置
        /// </summary>
        private const int CS_FURIKATACOMBO_INDEX_CENTER = 2;

        #endregion

        #region セレクトボックス：グループ方式 定義

        /// <summary>
        /// グループ方式コンボボックス:[ランダム]
        /// </summary>
        private const string CS_GROUPCOMBO_INDEX_NAME_RANDOM = "ランダム";
        /// <summary>
        /// グループ方式コンボボックス:[シード（改正前）]
        /// </summary>
        private const string CS_GROUPCOMBO_INDEX_NAME_SEEDLANE = "シードレーン（改正前）";
        /// <summary>
        /// グループ方式コンボボックス:[シード（２００８改正）]
        /// </summary>
        private const string CS_GROUPCOMBO_INDEX_NAME_SEEDLANE_2008 = "シードレーン（２００８改正）";
        /// <summary>
        /// グループ方式コンボボックス:[シード（２０２４改正）]
        /// </summary>
        private const string CS_GROUPCOMBO_INDEX_NAME_SEEDLANE_2024 = "シードレーン（２０２４改正）";
        /// <summary>
        /// グループ方式コンボボックス:[シードレーン（WA:9レーン対応）]
        /// </summary>
        private const string CS_GROUPCOMBO_INDEX_NAME_SEEDLANE_2026_WA9LANE = "シードレーン（WA:9レーン対応）";
        /// <summary>
        /// グループ方式コンボボックス:[記録の上位から並べる]
        /// </summary>
        private const string CS_GROUPCOMBO_INDEX_NAME_KIROKUJOUI = "記録の上位から並べる";
        /// <summary>
        /// グループ方式コンボボックス:[記録の下位から並べる]
        /// </summary>
        private const string CS_GROUPCOMBO_INDEX_NAME_KIROKUKAI = "記録の下位から並べる";

        #endregion

        #region 組分編成用振り方コンボボックス　定義

        /// <summary>
        /// 振り方コンボボックス:[内から]
        /// </summary>
        private const string CS_FURIKATACOMBO_INDEX_NAME_IN = "内から";
        /// <summary>
        /// 振り方コンボボックス:[外から]
        /// </summary>
        private const string CS_FURIKATACOMBO_INDEX_NAME_OUT = "外から";
        /// <summary>
        /// 振り方コンボボックス:[中央寄]
        /// </summary>
        private const string CS_FURIKATACOMBO_INDEX_NAME_CENTER = "中央寄";

        #endregion

        #region 区切り文字 定義
        /// <summary>
        /// 競技者指定用分割コンボボックスに設定される、競技者選択した時の分割文字
        /// </summary>
        private const string CS_SPLIT_KUMIWAKEJOUKEN = "＠A＠";
        #endregion

        #region 手動編成窓 定義

        /// <summary>
        /// 競技者編集モード用ラベル
        /// </summary>
        private const string CS_LABEL_KYOUGISHA_EDIT = "競技者編集";
        /// <summary>
        /// チーム編集モード用ラベル
        /// </summary>
        private const string CS_LABEL_TEAM_EDIT = "チーム編集";

        #endregion

        #endregion

        #region メンバ変数定義

        #region MDI用相対PAGEID

        /// <summary>
        /// MDI用相対PAGEID
        /// </summary>
        private string m_relativePageId = null;

        #endregion

        #region データクラス

        /// <summary>
        /// 共通大会情報・競技一覧テーブルの項目を持ったデータクラスのインスタンス
        /// </summary>
        MN00500AndCM01700Data m_Data;
        
        #endregion 
        
        #region リスト

        /// <summary>
        /// 組分編成情報テーブルの場所情報を持ったデータクラスのリスト
        /// </summary>
        private List<CM01700DataUnit> m_List = null;

        /// <summary>
        /// 競技者情報テーブルの場所情報を持ったデータクラスのリスト
        /// </summary>
        private List<CM01700AndCM05000Data> m_AddKyogisyaList = null;

        /// <summary>
        /// 削除対象のデータクラスのリスト
        /// </summary>
        private List<CM01700DataUnit> m_DeleteList = null;

        /// <summary>
        /// 組番号リスト
        /// </summary>
        List<int> m_KumiNoList;

        /// <summary>
        /// リストのデータグリッド
        /// </summary>
        List<DataGridView> m_DataGridViewList;
        /// <summary>
        /// リストのテキストボックス
        /// </summary>
        List<NumeralTextBox> m_TextBoxList;

        #endregion

        #region ページに関するメンバ変数定義

        /// <summary>
        /// 総ページ数
        /// </summary>
        int m_PageSum;
        /// <summary>
        /// 現在ページ数
        /// </summary>
        int m_PageNow;
        /// <summary>
        /// 現在先頭組数
        /// </summary>
        int m_CurrentTopKumi;

        /// <summary>
        /// 実施競技の混成競技かどうか(最終競技だったらtrue,ちがってたらfalse) 
        /// </summary>
        private bool m_IsLastKonsei;

        /// <summary>
        /// 実施競技の小学生含む混成競技かどうか(最終競技だったらtrue,ちがってたらfalse) 
        /// </summary>
        private bool m_IsLastSyogakuseiCombined = false;

        #endregion

        /// <summary>
        /// 記録分布図より取得した記録を組に登録できないようにするためのフラググリッドリスト
        /// </summary>
        private List<int[]> m_KumiKyogiFlgList = null;

        /// <summary>
        /// スターター
        /// </summary>
        private int m_Start;
        /// <summary>
        /// 振り方
        /// </summary>
        int m_InOut;
        /// <summary>
        /// レーン数
        /// </summary>
        int m_LaneNum;

        /// <summary>
        /// 最終ダブルクリックのデータグリッド
        /// </summary>
        DataGridView m_LastDoubleClickGrid = null;
        /// <summary>
        /// 最終ダブルクリックの組
        /// 番号と配列添字は違うので
        /// </summary>
        int m_LastDoubleClickKumi;

        /// <summary>
        /// 最終クリックのデータグリッド
        /// </summary>
        DataGridView m_LastClickGrid = null;
        /// <summary>
        /// 最終クリックの組
        /// 番号と配列添字は違うので
        /// </summary>
        int m_LastClickKumi;

        /// <summary>
        /// レーン数入力窓の値
        /// </summary>
        int m_InputLaneNum;
        /// <summary>
        /// スタートレーン入力窓の値
        /// </summary>
        int m_InputStartLane;

        /// <summary>
        /// 大会No
        /// </summary>
        private int m_TaikaiNo;

        /// <summary>
        /// 大会名
        /// </summary>
        private string m_TaikaiMei;

        /// <summary>
        /// 組編成情報保存時に表示するコメント文字
        /// 競技者情報編集個数が多いので、とりあえずメンバ変数として持つ
        /// （メッセージの数だけ変数を作るとスパゲッティ化する気がするので）
        /// </summary>
        private string m_CommentStr;
        /// <summary>
        /// 組編成情報保存時に表示するコメント文字
        /// 競技者情報編集個数が多いので、とりあえずメンバ変数として持つ
        /// （メッセージの数だけ変数を作るとスパゲッティ化する気がするので）
        /// </summary>
        private string m_CommentStr2;

        /// <summary>
        /// コンテキストメニュー用、現在のデータグリッドビュー
        /// </summary>
        private DataGridView m_CurrentGrid = null;

        /// <summary>
        /// 初期化方法が"ランダム"だったときに、組編成情報を格納するために使う変数
        /// </summary>
        private int m_Random_n = 0;


        /// <summary>
        /// 部数の初期値
        /// </summary>
        int m_KumiSuu_Tousho = 0;

        /// <summary>
        /// 先頭の男女区分
        /// </summary>
        int m_SeibetsuNo_DefMen = 0;
        /// <summary>
        /// ３０００高PBSBかどうか？
        /// </summary>
        private bool m_IsUsePBSB = false;

        /// <summary>
        /// シードレーン決定区分
        /// 0=改正前
        /// 1=２００８改正
        /// 2=２０２４改正
        /// 3=２０２６改正
        /// </summary>
        private int m_SeedLaneKetteiKB = 0;
        /// <summary>
        /// レーン数３の時の固定かどうか？
        /// </summary>
        private bool m_SeedLane_LaneSuu3_FLG = false;

        // Starts as null, so no SQL_SEL0343 object is held until the class assigns one. Reading
        // its members before then throws NullReferenceException.
        SQL_SEL0343 m_SEL0343_RoundExteInf = null;

        #endregion

        #region コントロール

        // In the Windows Forms designer pattern, this container collects non-visual components
        // such as tooltips or context menus so they can be disposed together with the control.
        private System.ComponentModel.IContainer components;
        private Label label1;
        // radio1Men, radio2Men and radio4Men share their digit with panel1Men, panel2Men and
        // panel4Men. The digit also matches the number of group grids declared for each layout:
        // one (1_1), two (2_1, 2_2) and four (4_1 to 4_4).
        private CustomRadioButton radio1Men;
        // Numeric entry for the lane count; the field m_InputLaneNum is documented as holding this
        // entry's value. The 2024-rule constants give 8 as the checked maximum and 7 as the lane
        // count at which the rule applies.
        private NumeralTextBox inputLaneNum;
        // Numeric entry for the start lane, mirrored by m_InputStartLane. Under the WA 9-lane
        // constants, the fixed start lane is 4 for straight races
        // (CS_SEED_STARTLANE_2026_WA9LANE_STRAIGHT) and 5 for every other case.
        private NumeralTextBox inputStartLane;
        private Label label4;
        private Label label3;
        private Label label2;
        private CustomRadioButton radio2Men;
        private CustomRadioButton radio4Men;
        // The previous, next, first (btnFirstPage) and final (btnFinalPage) buttons sit alongside
        // the paging fields m_PageSum (total pages), m_PageNow (current page) and m_CurrentTopKumi
        // (first group shown). The layouts hold one, two or four grids, so the top group is kept
        // apart from the page number.
        private Button btnPreviousPage;
        private Button btnNextPage;
        private Label label5;
        // inputSyozokutiBunsan and inputSyozokuBunsan form the same Syozokuti/Syozoku pair as
        // radioSyozokuti and radioSyozoku further down. The same pair also appears as the
        // Syozokuti and Syozoku columns in every grid.
        private CheckBox inputSyozokutiBunsan;
        private CheckBox inputSyozokuBunsan;
        private Button buttonKumiwake;
        // inputFromKumi/inputFromLane and inputToKumi/inputToLane name a source and a target
        // position, each as a group-and-lane pair, next to buttonChange and buttonMove. The class
        // documents group numbers as differing from array indexes, as noted on m_LastClickKumi and
        // m_LastDoubleClickKumi.
        private NumeralTextBox inputFromLane;
        private Button buttonClear;
        private Button buttonChange;
        private Button buttonMove;
        private Label label12;
        private Label label11;
        private NumeralTextBox inputFromKumi;
        private NumeralTextBox inputToLane;
        private Label label13;
        private NumeralTextBox inputToKumi;
        // Seven group grids exist in all: 4_1 to 4_4, 2_1, 2_2 and 1_1. Each has a matching
        // view…State label and textBox… NumeralTextBox. m_DataGridViewList and m_TextBoxList are
        // typed to hold such grids and boxes.
        private DataGridView dataGridView4_1;
        private Label label16;
        private Panel panel4Men;
        private DataGridView dataGridView4_4;
        private DataGridView dataGridView4_3;
        private DataGridView dataGridView4_2;
        private Label view4_4State;
        private Label view4_3State;
        private Label view4_2State;
        private Label view4_1State;
        private Label label25;
        private Label label22;
        private Label label17;
        private Label label18;
        // Custom combo box. The コンボボックス内 固定値 constants keep a stored marker apart from its display
        // form: "L" is shown as "(L)" and "YC" as "(YC)". The display text is always the stored
        // text wrapped in parentheses.
        private CustomComboBox inputComboLane;
        private Label label19;
        private Label label20;
        private Panel panel1;
        private Panel panel2;
        private Label label21;
        private Button buttonManual;
        private Label label14;
        // buttonAddKyogisya and buttonDeleteKyogisya sit beside two fields. m_AddKyogisyaList
        // holds CM01700AndCM05000Data items, and m_DeleteList holds CM01700DataUnit rows of the
        // same type as m_List. All three lists start as null until the class creates them.
        private Button buttonAddKyogisya;
        private Button buttonDeleteKyogisya;
        private Button buttonAddSpaceLane;
        private Label viewPageno;
        private Label label23;
        private CustomRadioButton radioSyozoku;
        private CustomRadioButton radioSyozokuti;
        private Panel panel3;
        private Panel panel4;
        private Panel panel5;
        private Label viewTyakudoriPlus;
        private Label viewKumisu;
        private Label viewRoundmei;
        private Label viewKyogimei;
        private Label viewTyakuTukaStr;
        private Label label29;
        private Label label27;
        private Label label24;
        private Panel panel2Men;
        private Label view2_2State;
        private Label view2_1State;
        private DataGridView dataGridView2_2;
        private Label label43;
        private DataGridView dataGridView2_1;
        private Label label44;
        private Panel panel1Men;
        private Label view1_1State;
        private DataGridView dataGridView1_1;
        private Label label56;
        private NumeralTextBox textBox4_4;
        private NumeralTextBox textBox4_3;
        private NumeralTextBox textBox4_2;
        private NumeralTextBox textBox4_1;
        private NumeralTextBox textBox1_1;
        private NumeralTextBox textBox2_1;
        private NumeralTextBox textBox2_2;
        private Panel panelKumiwake;
        private Panel panelLane;
        // Group-method combo. The CS_GROPCOMBO_INDEX constants put ランダム at 0 and the four
        // seed-lane rules (改正前, 2008, 2024, WA 9-lane) at 1 to 4. That is the same order as the
        // first five CS_GROUPCOMBO_INDEX_NAME texts; the two record-order texts have no index
        // constant.
        private CustomComboBox inputGroupComboBox;
        private Label label15;
        // Every grid declares the same seven columns in this order: Lane, Ranking, Number, Name,
        // Syozoku, Syozokuti, Kiroku. That gives 49 column fields across the seven grids.
        private DataGridViewTextBoxColumn col4_1Lane;
        private DataGridViewTextBoxColumn col4_1Ranking;
        private DataGridViewTextBoxColumn col4_1Number;
        private DataGridViewTextBoxColumn col4_1Name;
        private DataGridViewTextBoxColumn col4_1Syozoku;
        private DataGridViewTextBoxColumn col4_1Syozokuti;
        private DataGridViewTextBoxColumn col4_1Kiroku;
        private DataGridViewTextBoxColumn col4_4Lane;
        private DataGridViewTextBoxColumn col4_4Ranking;
        private DataGridViewTextBoxColumn col4_4Number;
        private DataGridViewTextBoxColumn col4_4Name;
        private DataGridViewTextBoxColumn col4_4Syozoku;
        private DataGridViewTextBoxColumn col4_4Syozokuti;
        private DataGridViewTextBoxColumn col4_4Kiroku;
        private DataGridViewTextBoxColumn col4_3Lane;
        private DataGridViewTextBoxColumn col4_3Ranking;
        private DataGridViewTextBoxColumn col4_3Number;
        private DataGridViewTextBoxColumn col4_3Name;
        private DataGridViewTextBoxColumn col4_3Syozoku;
        private DataGridViewTextBoxColumn col4_3Syozokuti;
        private DataGridViewTextBoxColumn col4_3Kiroku;
        private DataGridViewTextBoxColumn col4_2Lane;
        private DataGridViewTextBoxColumn col4_2Ranking;
        private DataGridViewTextBoxColumn col4_2Number;
        private DataGridViewTextBoxColumn col4_2Name;
        private DataGridViewTextBoxColumn col4_2Syozoku;
        private DataGridViewTextBoxColumn col4_2Syozokuti;
        private DataGridViewTextBoxColumn col4_2Kiroku;
        private DataGridViewTextBoxColumn col2_2Lane;
        private DataGridViewTextBoxColumn col2_2Ranking;
        private DataGridViewTextBoxColumn col2_2Number;
        private DataGridViewTextBoxColumn col2_2Name;
        private DataGridViewTextBoxColumn col2_2Syozoku;
        private DataGridViewTextBoxColumn col2_2Syozokuti;
        private DataGridViewTextBoxColumn col2_2Kiroku;
        private DataGridViewTextBoxColumn col1_1Lane;
        private DataGridViewTextBoxColumn col1_1Ranking;
        private DataGridViewTextBoxColumn col1_1Number;
        private DataGridViewTextBoxColumn col1_1Name;
        private DataGridViewTextBoxColumn col1_1Syozoku;
        private DataGridViewTextBoxColumn col1_1Syozokuti;
        private DataGridViewTextBoxColumn col1_1Kiroku;
        private DataGridViewTextBoxColumn col2_1Lane;
        private DataGridViewTextBoxColumn col2_1Ranking;
        private DataGridViewTextBoxColumn col2_1Number;
        private DataGridViewTextBoxColumn col2_1Name;
        private DataGridViewTextBoxColumn col2_1Syozoku;
        private DataGridViewTextBoxColumn col2_1Syozokuti;
        private DataGridViewTextBoxColumn col2_1Kiroku;
        // Search panel. txtSaerchConditions takes the search text, and rdoSearchByNumber or
        // rdoSearchByName picks the kind. These match the codes CS_SERCHHOUHOU_KB_NUMBER (1) and
        // CS_SERCHHOUHOU_KB_NAME (2).
        private Panel pnlSaerch;
        private Label label31;
        private TextBox txtSaerchConditions;
        private Button btnSearch;
        private RadioButton rdoSearchByNumber;
        private RadioButton rdoSearchByName;
        private Button btnFinalPage;
        private Button btnFirstPage;
        // Grouping-method combo with seven texts defined: 競技会方式A to E, then 記録会方式A and B. The
        // index constants put 競技会方式A at 0 and 記録会方式A at 5, its place in that order.
        // CS_COMBOBOX_ITEM_INDEX_KIROKUKAI_A_FOR_ROAD gives that same text position 1 instead.
        private ComboBox cmbKumiwakeHoushiki;
        private Label label6;
        // The 手動編成窓 constants give this label two texts: 競技者編集 for entrant editing and チーム編集 for
        // team editing. The same entrant/team split appears in the flag constants
        // CS_KYOGISHA_FLAG_KYOUGISHAFLAG_KYOUGISHA (0) and _TEAM (1).
        private Label lblKyougishaHenshuu;
        // btnKyougisha_Shuusei and btnKyougisha_Shinki stand beside the update-mode constants 3, 4
        // and 5 (CS_KYOUGISHA_UPD_MODE_BANHEN, _GRID_INS, _GRID_UPD). Their doc comments separate
        // a grouping split from inserting a row into the entrant list and from updating one.
        private Button btnKyougisha_Shuusei;
        private Button btnKyougisha_Shinki;
        private Button btnAddKumi;
        private Label label7;
        // m_SeedLaneKetteiKB documents codes 0 to 3 for the four seed-lane rules, while the
        // group-combo index constants put those rules at 1 to 4, after ランダム at 0. The two scales
        // are offset by one: for example, the 2024 rule is code 2 but combo index 3.
        private Label lblSeedLaneKetteiKB_Title;
        // Value label for the seed-lane rule. m_SeedLaneKetteiKB starts at 0 (改正前).
        // m_SeedLane_LaneSuu3_FLG, documented as marking the fixed three-lane case, starts false,
        // as does m_IsUsePBSB.
        private Label lblSeedLaneKetteiKB;

        #endregion

        // Imports Win32 SendMessage from user32.dll. HandleRef keeps the owning managed object
        // alive until the call returns, so the window handle stays valid while the message is
        // sent. The call returns only after the target window has processed the message.
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern IntPtr SendMessage(HandleRef hWnd, int msg, IntPtr wParam, IntPtr lParam);

        #region IPageメンバ

        /// <summary>
        /// このインターフェイスを実装したページの　PageId を取得します
        /// </summary>
        public string PageId { get { return "CM01700"; } }

        /// <summary>
        /// このインターフェイスを実装したページの　PageName を取得します
        /// </summary>
        public string PageName { get { return "組分編集"; } }

        /// <summary>
        /// このインターフェイスを実装したコントロールの Control を取得します
        /// </summary>
        public Control Control { get { return this; } }

         #endregion



        #region ホスト機能利用

        /// <summary>
        /// ホストからもらったファンクションホルダーをここに保持します
        /// </summary>
        public PageHostFunctionHolder HostFunctions { get { return hostFunctions; } }

        /// <summary>
        /// ホスト機能が呼ばれた場合
        /// </summary>
        private void OnHostFunctionCalled(HostFunctionEventArgs e)
        {

            // Compares e.CalledFunction.Id against seven fixed command Ids. A null CalledFunction
            // or Id throws NullReferenceException at this first comparison, before any branch
            // runs.
            if (e.CalledFunction.Id.Equals("UNIONDIVISION_REGIST")) // 本登録
            {
                // The match uses string.Equals, which is ordinal and case-sensitive. An Id of
                // "uniondivision_regist" in lower case would therefore not reach this handler.
                OnClickButtonUniondivisionRegist();
            }
            else if (e.CalledFunction.Id.Equals("PLUS")) // プラス
            {
                // Every branch calls its handler with no arguments. Each handler gets nothing from
                // the event arguments; e is read only for the Id.
                OnClickButtonPlus();
            }
            else if (e.CalledFunction.Id.Equals("EXCEL")) // エクセル
            {
                // The branches form an else-if chain checked top to bottom, so at most one handler
                // runs per call. All seven Ids are distinct, so reordering the branches does not
                // change which handler runs.
                OnClickButtonExcel();
            }
            else if (e.CalledFunction.Id.Equals("PRINT")) // プリント
            {
                // An Id that matches none of the seven strings, for example "PRINT " with a
                // trailing space, falls through every branch. The call then does nothing and
                // raises no error.
                OnClickButtonPrint();
            }
            else if (e.CalledFunction.Id.Equals("CSVIN")) // ＣＳＶイン
            {
                // CSVIN and CSVOUT are the only branches routed to OnExecute… methods rather than
                // OnClickButton… methods. Every branch is a plain call whose result, if any, is
                // not used.
                OnExecuteInputCSV();

            }
            else if (e.CalledFunction.Id.Equals("CSVOUT")) // ＣＳＶアウト
            {
                // Kept separate from CSVIN above. The host has to send exactly "CSVOUT" for this
                // export branch to run.
                OnExecuteOutputCSV();

            }
            else if (e.CalledFunction.Id.Equals("ALLDELETE")) // 全件削除
            {
                // Last branch of the chain. No try/catch surrounds any of the handler calls, so an
                // exception thrown by a handler propagates out of OnHostFunctionCalled to the host
                // caller.
                OnClickButtonAllDelete();
            }
        }

        #endregion
    }

}
