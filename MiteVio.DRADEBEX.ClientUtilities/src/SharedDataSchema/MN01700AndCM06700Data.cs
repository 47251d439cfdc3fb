/*
 * Holds one set of values for registering or updating an entry as plain settable properties, with
 * no checks or derived values. According to its comments, MODE chooses between adding a new record
 * (0) and updating an existing one (1). The other properties carry names with their kana and
 * English forms, round names, start and end dates as strings, a start lane, a place name and a
 * flag for newly registered lane information. Each property reads and writes only its own backing
 * field, so every value is null, 0 or false until it is set.
 */
using System;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    /// <summary>
    ///競技会情報を格納したデータクラスです。
    /// </summary>
    public class MN01700AndCM06700Data
    {
        /// <summary>
        /// 登録モードを返します。
        /// 0:追加登録 1:既存更新
        /// </summary>
        private Int32 mMode;
        /// <summary>
        /// 種目区分を格納します。
        /// </summary>
        private Int32 mSyumokukubun;
        /// <summary>
        /// 競技会の競技会名を格納します。
        /// </summary>
        private String mSyumokumei;
        /// <summary>
        /// 競技会の競技会名(カナ)を格納します。
        /// </summary>
        private String mSyumokukana;
        /// <summary>
        /// 競技会の競技会名（略記）を格納します。
        /// </summary>
        private String mKyogimei;
        /// <summary>
        /// 競技会の競技会名（略記カナ）を格納します。
        /// </summary>
        private String mKyogikana;
        /// <summary>
        /// 競技会の競技会正式名を格納します。
        /// </summary>
        private String mKyogiseisiki;
        /// <summary>
        /// 競技会のラウンド（略記）名を格納します。
        /// </summary>
        private String mRoundmei;
        /// <summary>
        /// 競技会の開始日を格納します。
        /// </summary>
        private String mKaisi;
        /// <summary>
        /// 競技会の終了日を格納します。
        /// </summary>
        private String mSyosyu;
        /// <summary>
        /// 競技会の開始レーンを格納します。
        /// </summary>
        private Int32 mStartLane;
        /// <summary>
        /// 競技会の場所名を格納します。
        /// </summary>
        private String mBasyo;

        /// <summary>
        /// These backing fields are exposed by SYUMOKUMEIENG, KYOGIMEIENG, ROUNDMEIENG and
        /// LANE_INFO_NEWREGIST_FLG, in that order.
        /// </summary>
        private String mSyumokuEnglish;
        private String mKyogiEnglish;
        private String mRoundMeiEnglish;
        private Boolean mLaneInfoNewRegistFLG;
        #region プロパティ
        /// <summary>
        /// 登録モードを返します。
        /// 0:追加登録 1:既存更新
        /// </summary>
        public Int32 MODE
        {
            get { return mMode; }
            // Any Int32 is accepted; nothing here limits the value to 0 or 1.
            set { mMode = value; }
        }
        /// <summary>
        /// 種目区分を格納します。
        /// </summary>
        public Int32 SYUMOKUKUBUN
        {
            get { return mSyumokukubun; }
            set { mSyumokukubun = value; }
        }
        /// <summary>
        /// 競技会の競技会名を格納します。
        /// </summary>
        public String SYUMOKUMEI
        {
            get { return mSyumokumei; }
            set { mSyumokumei = value; }
        }
        /// <summary>
        /// 競技会の競技会名(カナ)を格納します。
        /// </summary>
        public String SYUMOKUKANA
        {
            get { return mSyumokukana; }
            set { mSyumokukana = value; }
        }
        /// <summary>
        /// 競技会の競技会名（略記）を格納します。
        /// </summary>
        public String KYOGIMEI
        {
            get { return mKyogimei; }
            set { mKyogimei = value; }
        }
        /// <summary>
        /// 競技会の競技会名（略記カナ）を格納します。
        /// </summary>
        public String KYOGIMEIKANA
        {
            // Reads and writes mKyogikana, the field behind the abbreviated-name kana.
            get { return mKyogikana; }
            set { mKyogikana = value; }
        }
        /// <summary>
        /// 競技会の競技会正式名を格納します。
        /// </summary>
        public String KYOGISEISIKIMEI
        {
            get { return mKyogiseisiki; }
            set { mKyogiseisiki = value; }
        }
        /// <summary>
        /// 競技会の競技会名（英語）を格納します。
        /// </summary>
        public string SYUMOKUMEIENG
        {
            get { return this.mSyumokuEnglish; }
            set { this.mSyumokuEnglish = value; }
        }
        /// <summary>
        /// 競技会の競技会名（英語）を格納します。
        /// </summary>
        public string KYOGIMEIENG
        {
            // Shares its summary text with SYUMOKUMEIENG but uses a separate field, so the two
            // values are set independently.
            get { return this.mKyogiEnglish; }
            set { this.mKyogiEnglish = value; }
        }
        /// <summary>
        /// 競技会のラウンド（略記）名を格納します。
        /// </summary>
        public String ROUNDMEI
        {
            get { return mRoundmei; }
            set { mRoundmei = value; }
        }
        /// <summary>
        /// 競技会のラウンド（略記）名（英語）を格納します。
        /// </summary>
        public string ROUNDMEIENG
        {
            get { return this.mRoundMeiEnglish; }
            set { this.mRoundMeiEnglish = value; }
        }
        /// <summary>
        /// 競技会の開始日を格納します。
        /// </summary>
        public String KAISI
        {
            // Dates are kept as the strings the caller supplies. Nothing here parses or compares
            // them, so the end date can hold any text relative to the start date.
            get { return mKaisi; }
            set { mKaisi = value; }
        }
        /// <summary>
        /// 競技会の終了日を格納します。
        /// </summary>
        public String SYOSYU
        {
            get { return mSyosyu; }
            set { mSyosyu = value; }
        }
        /// <summary>
        /// 競技会の開始レーンを格納します。
        /// </summary>
        public Int32 STARTLANE
        {
            // Stored as given, with no range check on the lane number; it defaults to 0.
            get { return mStartLane; }
            set { mStartLane = value; }
        }
        /// <summary>
        /// 競技会の場所名を格納します。
        /// </summary>
        public String BASYO
        {
            get { return mBasyo; }
            set { mBasyo = value; }
        }
        /// <summary>
        /// レーン情報を新規登録したことを示すフラグです。
        /// </summary>
        public Boolean LANE_INFO_NEWREGIST_FLG
        {
            // Defaults to false; no member of this class sets it.
            get { return this.mLaneInfoNewRegistFLG; }
            set { this.mLaneInfoNewRegistFLG = value; }
        }
        #endregion
    }
}
