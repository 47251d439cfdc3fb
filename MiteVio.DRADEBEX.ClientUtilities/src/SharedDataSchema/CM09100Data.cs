/*
 * Defines plain data holders handed to the data access layer. CM09100DataUnit bundles a list of
 * events, an array of athlete lists, a list of pending updates, a list of 観門 settings, connection
 * names and a display-kind switch. Every holder is only get/set properties over private fields,
 * with no validation, defaulting, copying or cross-checking. Any relation between collections,
 * such as index values in an update matching positions in the event or athlete lists, must be kept
 * by the code that fills them. Collection and string fields stay null until assigned.
 */
namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    using System.Collections.Generic;

/// <summary>
/// データアクセス層に引渡すためのデータクラスです。
/// </summary>
public class CM09100DataUnit
{
    #region 列挙型
    /// <summary>
    /// 参照記録種別
    /// </summary>
    public enum KIROKU_DISP_KIND
    {
        /// <summary>通過記録データ</summary>
        KIND_TUUKA_KIROKU,
        /// <summary>受信時間データ</summary>
        KIND_RECEIVE_TIME,
    }
    #endregion

    #region クラス内変数
	/// <summary>
	/// 競技一覧
	/// </summary>
    private List<CM09100DataUnit_KyogiList> mKyogiList;

    /// <summary>
    /// 競技者一覧
    /// </summary>
    private List<CM09100DataUnit_KyogisyaList>[] mKyogisyaList;

    /// <summary>
    /// 更新対象情報
    /// </summary>
    private List<CM09100DataUnit_UpdateData> mUpdateList;

    /// <summary>
    /// 観門の設定可能な情報
    /// </summary>
    private List<CM09100DataUnit_KanmonSetupList> mKanmonSetupList;

    /// <summary>
    /// 観門接続名
    /// </summary>
    private List<string> mstrConnectingName;

    /// <summary>
    /// 参照記録種別
    /// </summary>
    private KIROKU_DISP_KIND meKirokuDispKind;
    #endregion

    #region プロパティ
    /// <summary>
    /// 競技一覧を参照、設定します。
    /// </summary>
    public List<CM09100DataUnit_KyogiList> KYOGI_LIST
    {
        // Stores the caller's list reference itself, not a copy. Later changes the caller makes to
        // that list are seen through this property, and vice versa.
        set
        {
            mKyogiList = value;
        }
        get
        {
            return mKyogiList;
        }
    }

    /// <summary>
    /// 競技者一覧を参照、設定します。
    /// </summary>
    public List<CM09100DataUnit_KyogisyaList>[] KYOGISYA_LIST
    {
        // An array holding one list of athlete rows per slot. The array length is whatever the
        // caller allocated, and individual slots may still be null.
        set
        {
            mKyogisyaList = value;
        }
        // Returns null until the setter has been called, so readers must check before indexing.
        get
        {
            return mKyogisyaList;
        }
    }

    /// <summary>
    /// 更新情報を参照、設定します。
    /// </summary>
    public List<CM09100DataUnit_UpdateData> UPDATE_LIST
    {
        // Same reference-sharing behaviour as the other list properties; an empty list and null
        // are both possible and mean different things to callers that test for null.
        set
        {
            mUpdateList = value;
        }
        get
        {
            return mUpdateList;
        }
    }

    /// <summary>
    /// 観門の設定可能な情報を参照、設定します。
    /// </summary>
    public List<CM09100DataUnit_KanmonSetupList> KANMON_SETUP_LIST
    {
        // The list and every entry inside it are shared with the caller; nothing here prevents two
        // entries from having the same CONNECT_NAME.
        set
        {
            mKanmonSetupList = value;
        }
        get
        {
            return mKanmonSetupList;
        }
    }

    /// <summary>
    /// 観門の計測モード、観門アクセス名のリストを参照、設定します。
    /// </summary>
    public List<string> CONNECTING_NAME
    {
        // A flat list of strings; nothing here defines how its entries are ordered or split into
        // kinds.
        set
        {
            mstrConnectingName = value;
        }
        get
        {
            return mstrConnectingName;
        }
    }

    /// <summary>
    /// 表示非表示のフラグを参照、設定します。
    /// </summary>
    public KIROKU_DISP_KIND KIROKU_DISPKIND
    {
        // Until assigned, this reads KIND_TUUKA_KIROKU, the enum member with value 0. A unit that
        // never sets it therefore selects passing-record data rather than receive-time data.
        set
        {
            meKirokuDispKind = value;
        }
        get
        {
            return meKirokuDispKind;
        }
    }
    #endregion
}

/// <summary>
/// 競技一覧の情報を保持します。
/// </summary>
public class CM09100DataUnit_KyogiList
{
    #region クラス内変数
    /// <summary>
    /// 競技No
    /// </summary>
    private int miKyogiNo;

    /// <summary>
    /// 競技名
    /// </summary>
    private string mstrKyogiMei;

    /// <summary>
    /// 計測地点リスト
    /// </summary>
    private List<string> mlistKeisokuChiten;

    /// <summary>
    /// 計測地点での周回数リスト
    /// </summary>
    private List<int> mlistKeisokuChitenLapSu;

    /// <summary>
    /// 第1～第10レースのラップタイムリスト
    /// </summary>
    private List<string>[] mlistLapTime;

    /// <summary>
    /// スタート時刻
    /// </summary>
    private string mstrStartTime;
    #endregion

    #region プロパティ
    /// <summary>
    /// 競技番号を参照、設定します。
    /// </summary>
    public int KYOGI_NO
    {
        set
        {
            miKyogiNo = value;
        }
        get
        {
            return miKyogiNo;
        }
    }

    /// <summary>
    /// 競技名を参照、設定します。
    /// </summary>
    public string KYOGI_MEI
    {
        set
        {
            mstrKyogiMei = value;
        }
        get
        {
            return mstrKyogiMei;
        }
    }

    /// <summary>
    /// 計測地点リストを参照、設定します。
    /// </summary>
    public List<string> KEISOKU_CHITEN
    {
        // A separate list from KEISOKU_CHITEN_LAP_SETTEI. Nothing here keeps the two the same
        // length, so code that pairs them by position must check both counts.
        set
        {
            mlistKeisokuChiten = value;
        }
        get
        {
            return mlistKeisokuChiten;
        }
    }

    /// <summary>
    /// 計測地点での周回数を参照、設定します。
    /// </summary>
    public List<int> KEISOKU_CHITEN_LAP_SETTEI
    {
        // Each int here corresponds, by callers' convention only, to the entry at the same
        // position in KEISOKU_CHITEN.
        set
        {
            mlistKeisokuChitenLapSu = value;
        }
        get
        {
            return mlistKeisokuChitenLapSu;
        }
    }

    /// <summary>
    /// ラップタイムリストを参照、設定します。
    /// </summary>
    public List<string>[] LAP_TIME
    {
        // An array of lap-time lists whose length comes from the caller. Reading a slot past that
        // length throws IndexOutOfRangeException, and allocated slots may hold null lists.
        set
        {
            mlistLapTime = value;
        }
        get
        {
            return mlistLapTime;
        }
    }

    /// <summary>
    /// スタート時刻を参照、設定します。
    /// </summary>
    public string START_TIME
    {
        // Stored as text with no parsing or format check.
        set
        {
            mstrStartTime = value;
        }
        get
        {
            return mstrStartTime;
        }
    }
    #endregion
}

/// <summary>
/// 競技者一覧の情報を保持します。
/// </summary>
public class CM09100DataUnit_KyogisyaList
{
    #region クラス内変数
    /// <summary>
    /// 競技No
    /// </summary>
    private int miKyogiNo;

    /// <summary>
    /// 競技者No
    /// </summary>
    private int miKyogisyaNo;

    /// <summary>
    /// レース番号
    /// </summary>
    private string mstrNumber;

    /// <summary>
    /// 競技者名
    /// </summary>
    private string mstrKyogisyaMei;

    /// <summary>
    /// 競技者名カナ
    /// </summary>
    private string mstrKyogisyaMeiKana;

    /// <summary>
    /// 登録番号1
    /// </summary>
    private string mstrRigNo01;

    /// <summary>
    /// 登録番号2
    /// </summary>
    private string mstrRigNo02;

    /// <summary>
    /// 各フラグ
    /// </summary>
    private int miKyogisyaFlg;

    /// <summary>
    /// ラップ記録リスト
    /// </summary>
    private List<string>[] mstrLapKirokuList;

    /// <summary>
    /// 通過記録
    /// </summary>
    private string[] mstrTuukaKiroku;

    /// <summary>
    /// 確定記録
    /// </summary>
    private string[] mstrKakuteiKiroku;

    /// <summary>
    /// 記録出力済フラグ
    /// </summary>
    private bool[] mbOutputFlg;
    #endregion

    #region プロパティ
    /// <summary>
    /// 競技番号を参照、設定します。
    /// </summary>
    public int KYOGI_NO
    {
        set
        {
            miKyogiNo = value;
        }
        get
        {
            return miKyogiNo;
        }
    }

    /// <summary>
    /// 競技者番号を参照、設定します。
    /// </summary>
    public int KYOGISYA_NO
    {
        set
        {
            miKyogisyaNo = value;
        }
        get
        {
            return miKyogisyaNo;
        }
    }

    /// <summary>
    /// レース番号を参照、設定します。
    /// </summary>
    public string NUMBER
    {
        // Kept as a string, while KYOGISYA_NO is an int; no conversion or consistency check links
        // the two.
        set
        {
            mstrNumber = value;
        }
        get
        {
            return mstrNumber;
        }
    }

    /// <summary>
    /// 競技者名を参照、設定します。
    /// </summary>
    public string KYOGISYA_MEI
    {
        set
        {
            mstrKyogisyaMei = value;
        }
        get
        {
            return mstrKyogisyaMei;
        }
    }

    /// <summary>
    /// 競技者名カナを参照、設定します。
    /// </summary>
    public string KYOGISYA_MEI_KANA
    {
        set
        {
            mstrKyogisyaMeiKana = value;
        }
        get
        {
            return mstrKyogisyaMeiKana;
        }
    }

    /// <summary>
    /// 登録番号1を参照、設定します。
    /// </summary>
    public string RIG_NO_1
    {
        set
        {
            mstrRigNo01 = value;
        }
        get
        {
            return mstrRigNo01;
        }
    }

    /// <summary>
    /// 登録番号2を参照、設定します。
    /// </summary>
    public string RIG_NO_2
    {
        set
        {
            mstrRigNo02 = value;
        }
        get
        {
            return mstrRigNo02;
        }
    }

    /// <summary>
    /// 各フラグを参照、設定します。
    /// </summary>
    public int KYOGISYA_FLG
    {
        // A single int whose meaning of values or bits is decided entirely by the callers.
        set
        {
            miKyogisyaFlg = value;
        }
        get
        {
            return miKyogisyaFlg;
        }
    }

    /// <summary>
    /// ラップ記録リストを参照、設定します。
    /// </summary>
    public List<string>[] LAP_KIROKU
    {
        // Same array-of-lists shape as the event's LAP_TIME; nothing here ties their lengths
        // together.
        set
        {
            mstrLapKirokuList = value;
        }
        get
        {
            return mstrLapKirokuList;
        }
    }

    /// <summary>
    /// 通過記録を参照、設定します。
    /// </summary>
    public string[] TUUKA_KIROKU
    {
        // TUUKA_KIROKU, KAKUTEI_KIROKU and OUTPUT_FLG are independent arrays. Code that pairs them
        // by index must ensure each was allocated long enough.
        set
        {
            mstrTuukaKiroku = value;
        }
        get
        {
            return mstrTuukaKiroku;
        }
    }

    /// <summary>
    /// 確定記録を参照、設定します。
    /// </summary>
    public string[] KAKUTEI_KIROKU
    {
        set
        {
            mstrKakuteiKiroku = value;
        }
        get
        {
            return mstrKakuteiKiroku;
        }
    }

    /// <summary>
    /// 記録出力済フラグを参照、設定します。
    /// </summary>
    public bool[] OUTPUT_FLG
    {
        set
        {
            mbOutputFlg = value;
        }
        get
        {
            return mbOutputFlg;
        }
    }
    #endregion
}

/// <summary>
/// 更新情報を保持します。
/// </summary>
public class CM09100DataUnit_UpdateData
{
    #region クラス内変数
    /// <summary>
    /// 更新対象の競技情報の番号
    /// </summary>
    private int miKyogiIndex;

    /// <summary>
    /// 更新対象の競技者情報の番号
    /// </summary>
    private int miKyogisyaIndex;

    /// <summary>
    /// 計測地点リスト
    /// </summary>
    private List<string> mlstrKeisokuChiten;

    /// <summary>
    /// ラップ記録リスト
    /// </summary>
    private List<string>[] mstrLapKirokuList;

    /// <summary>
    /// ラップ更新フラグリスト
    /// </summary>
    private List<bool>[] mstrLapKirokuUpdateFlgList;

    /// <summary>
    /// 通過記録
    /// </summary>
    private string[] mstrTuukaKiroku;

    /// <summary>
    /// 通過記録更新フラグ
    /// </summary>
    private bool[] mbTuukaUpdateFlg;

    /// <summary>
    /// 確定記録
    /// </summary>
    private string[] mstrKakuteiKiroku;

    /// <summary>
    /// 確定記録更新フラグ
    /// </summary>
    private bool[] mbKakuteiUpdateFlg;

    /// <summary>
    /// 記録出力済フラグ
    /// </summary>
    private bool[] mbOutputFlg;
    #endregion

    #region プロパティ
    /// <summary>
    /// 更新対象の競技番号を参照、設定します。
    /// </summary>
    public int KYOGI_INDEX
    {
        // An int with no bounds check that defaults to 0. If it is used as a position, an update
        // whose index was never set cannot be told apart from one aimed at the first entry.
        set
        {
            miKyogiIndex = value;
        }
        get
        {
            return miKyogiIndex;
        }
    }

    /// <summary>
    /// 更新対象の競技者番号を参照、設定します。
    /// </summary>
    public int KYOGISYA_INDEX
    {
        // Same default and lack of bounds check as KYOGI_INDEX, applied to an athlete position.
        set
        {
            miKyogisyaIndex = value;
        }
        get
        {
            return miKyogisyaIndex;
        }
    }

    /// <summary>
    /// 計測地点リストを参照、設定します。
    /// </summary>
    public List<string> KEISOKU_CHITEN
    {
        set
        {
            mlstrKeisokuChiten = value;
        }
        get
        {
            return mlstrKeisokuChiten;
        }
    }

    /// <summary>
    /// ラップ記録リストを参照、設定します。
    /// </summary>
    public List<string>[] LAP_KIROKU
    {
        set
        {
            mstrLapKirokuList = value;
        }
        get
        {
            return mstrLapKirokuList;
        }
    }

    /// <summary>
    /// ラップ記録更新フラグリストを参照、設定します。
    /// </summary>
    public List<bool>[] LAP_UPDATE_FLG
    {
        // An array of bool lists shaped like LAP_KIROKU; nothing here checks that the two shapes
        // match slot for slot.
        set
        {
            mstrLapKirokuUpdateFlgList = value;
        }
        get
        {
            return mstrLapKirokuUpdateFlgList;
        }
    }

    /// <summary>
    /// 通過記録を参照、設定します。
    /// </summary>
    public string[] TUUKA_KIROKU
    {
        set
        {
            mstrTuukaKiroku = value;
        }
        get
        {
            return mstrTuukaKiroku;
        }
    }

    /// <summary>
    /// 通過記録更新フラグを参照、設定します。
    /// </summary>
    public bool[] TUUKA_UPDATE_FLG
    {
        // Pairs with TUUKA_KIROKU only by the callers' convention; the lengths of the two arrays
        // are not compared.
        set
        {
            mbTuukaUpdateFlg = value;
        }
        get
        {
            return mbTuukaUpdateFlg;
        }
    }

    /// <summary>
    /// 確定記録を参照、設定します。
    /// </summary>
    public string[] KAKUTEI_KIROKU
    {
        set
        {
            mstrKakuteiKiroku = value;
        }
        get
        {
            return mstrKakuteiKiroku;
        }
    }

    /// <summary>
    /// 確定記録更新フラグを参照、設定します。
    /// </summary>
    public bool[] KAKUTEI_UPDATE_FLG
    {
        // Pairs with KAKUTEI_KIROKU the same way; a shorter flag array causes
        // IndexOutOfRangeException for any index beyond its end.
        set
        {
            mbKakuteiUpdateFlg = value;
        }
        get
        {
            return mbKakuteiUpdateFlg;
        }
    }

    /// <summary>
    /// 記録出力済フラグ
    /// </summary>
    public bool[] OUTPUT_FLG
    {
        // A separate array from the one in CM09100DataUnit_KyogisyaList; nothing here copies
        // values between the two.
        set
        {
            mbOutputFlg = value;
        }
        get
        {
            return mbOutputFlg;
        }
    }
    #endregion
}

/// <summary>
/// 観門設定の情報を保持します。
/// </summary>
public class CM09100DataUnit_KanmonSetupList
{
    #region クラス内変数
    /// <summary>
    /// 観門接続名
    /// </summary>
    private string mstrConnectName;

    /// <summary>
    /// 設定可能な競技情報一覧のリスト
    /// </summary>
    private List<SETUP_KYOGI_INFO> mSetupKyogiInfo;
    #endregion

    #region プロパティ
    /// <summary>
    /// 観門接続名を参照、設定します。
    /// </summary>
    public string CONNECT_NAME
    {
        set
        {
            mstrConnectName = value;
        }
        get
        {
            return mstrConnectName;
        }
    }

    /// <summary>
    /// 観門設定の情報を参照、設定します。
    /// </summary>
    public List<SETUP_KYOGI_INFO> KYOGI_INFO
    {
        // Each SETUP_KYOGI_INFO pairs an event number with its checkpoint list, and that list
        // starts as null like the other collections here.
        set
        {
            mSetupKyogiInfo = value;
        }
        get
        {
            return mSetupKyogiInfo;
        }
    }
    #endregion

    #region サブクラス
    /// <summary>
    /// 観門設定用の競技情報を保持するクラス
    /// </summary>
    public class SETUP_KYOGI_INFO
    {
        /// <summary>
        /// 競技番号
        /// </summary>
        public int KYOGI_NO { get; set; }

        /// <summary>
        /// 観門設定可能な競技情報
        /// </summary>
        public List<string> KEISOKU_CHITEN { get; set; }
    }
    #endregion
}
}
