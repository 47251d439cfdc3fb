using System.Collections.Generic;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    /// <summary>
    /// CM09300で使用するデータクラス
    /// </summary>
    public class CM09300DataUnit
    {
        /// <summary>
        /// 競技データリスト
        /// </summary>
        private List<CM09300DataUnit_KYOGI> mKyogiList;

        /// <summary>
        /// 全競技者データリスト
        /// </summary>
        private List<CM09300DataUnit_KYOGISYA>[] mKyogisyaList;

        /// <summary>
        /// 更新対象データリスト
        /// </summary>
        private List<CM09300DataUnit_UPDATEDATA> mUpdateList;

        /// <summary>
        /// 競技データリスト
        /// </summary>
        public List<CM09300DataUnit_KYOGI> KYOGI_LIST
        {
            // All three lists start null. Callers must assign them before use.
            get { return this.mKyogiList; }
            set { this.mKyogiList = value; }
        }

        /// <summary>
        /// 全競技者データリスト
        /// </summary>
        public List<CM09300DataUnit_KYOGISYA>[] KYOGISYA_LIST
        {
            // KYOGISYA_LIST is an array of lists and is returned by reference. Its length, and
            // which list belongs to which event, are fixed by whoever assigns it.
            get { return this.mKyogisyaList; }
            set { this.mKyogisyaList = value; }
        }

        /// <summary>
        /// 更新対象データリスト
        /// </summary>
        public List<CM09300DataUnit_UPDATEDATA> UPDATE_LIST
        {
            // UPDATE_LIST holds the rows to be written. The class never fills or clears it.
            get { return this.mUpdateList; }
            set { this.mUpdateList = value; }
        }
    }

    /// <summary>
    /// 競技データ
    /// </summary>
    public class CM09300DataUnit_KYOGI
    {
        /// <summary>
        /// 大会ナンバー
        /// </summary>
        private int miTaikaiNo;

        /// <summary>
        /// 競技ナンバー
        /// </summary>
        private int miKyogiNo;

        /// <summary>
        /// 試合ナンバー
        /// </summary>
        private int miSubNo;

        /// <summary>
        /// 競技名称
        /// </summary>
        private string mstrKyogiMei;

        /// <summary>
        /// 種目区分
        /// </summary>
        private int miSyumokukubun;

        /// <summary>
        /// 大会ナンバーアクセサ
        /// </summary>
        public int TAIKAI_NO
        {
            // One event row: meet, event and sub number, name and category code.
            get { return this.miTaikaiNo; }
            set { this.miTaikaiNo = value; }
        }

        /// <summary>
        /// 競技ナンバーアクセサ
        /// </summary>
        public int KYOGI_NO
        {
            get { return this.miKyogiNo; }
            set { this.miKyogiNo = value; }
        }

        /// <summary>
        /// 試合ナンバーアクセサ
        /// </summary>
        public int SUB_NO
        {
            get { return this.miSubNo; }
            set { this.miSubNo = value; }
        }

        /// <summary>
        /// 競技名称アクセサ
        /// </summary>
        public string KYOGI_MEI
        {
            get { return this.mstrKyogiMei; }
            set { this.mstrKyogiMei = value; }
        }

        /// <summary>
        /// 種目区分アクセサ
        /// </summary>
        public int SYUMOKU_KUBUN
        {
            get { return this.miSyumokukubun; }
            set { this.miSyumokukubun = value; }
        }
    }

    /// <summary>
    /// 全競技者データ
    /// </summary>
    public class CM09300DataUnit_KYOGISYA
    {
        /// <summary>
        /// 競技ナンバー
        /// </summary>
        private int miKyogiNo;

        /// <summary>
        /// 競技者ナンバー
        /// </summary>
        private int miKyogisyaNo;

        /// <summary>
        /// 背番（数値 使用不可）
        /// </summary>
        private string mstrNumber;

        /// <summary>
        /// 背番（数値＋文字）
        /// </summary>
        private string mstrNumber_1;

        /// <summary>
        /// 背番（補助）
        /// </summary>
        private int miNumber_2;

        /// <summary>
        /// 競技者名称
        /// </summary>
        private string mstrKyogisyaMei;

        /// <summary>
        /// 競技者名称カナ
        /// </summary>
        private string mstrKyogisyaMeiKana;

        /// <summary>
        /// 登録№１
        /// </summary>
        private string mstrRigNo01;

        /// <summary>
        /// 登録№２
        /// </summary>
        private string mstrRigNo02;

        /// <summary>
        /// 競技者フラグ
        /// </summary>
        private int miKyogisyaFlg;

        /// <summary>
        /// 競技ナンバーアクセサ
        /// </summary>
        public int KYOGI_NO
        {
            // One athlete row. NUMBER, NUMBER_1 and NUMBER_2 are three separate bib fields, and
            // setting one never updates the others.
            get { return this.miKyogiNo; }
            set { this.miKyogiNo = value; }
        }

        /// <summary>
        /// 競技者ナンバー アクセサ
        /// </summary>
        public int KYOGISYA_NO
        {
            get { return this.miKyogisyaNo; }
            set { this.miKyogisyaNo = value; }
        }

        /// <summary>
        /// 背番（数値 使用不可）アクセサ
        /// </summary>
        public string NUMBER
        {
            get { return this.mstrNumber; }
            set { this.mstrNumber = value; }
        }

        /// <summary>
        /// 背番（数値＋文字）アクセサ
        /// </summary>
        public string NUMBER_1
        {
            get { return this.mstrNumber_1; }
            set { this.mstrNumber_1 = value; }
        }

        /// <summary>
        /// 背番（補助）アクセサ
        /// </summary>
        public int NUMBER_2
        {
            // NUMBER_2 is an int while the other two bib fields are strings. An unset NUMBER_2
            // reads as 0.
            get { return this.miNumber_2; }
            set { this.miNumber_2 = value; }
        }

        /// <summary>
        /// 競技者名称アクセサ
        /// </summary>
        public string KYOGISYA_MEI
        {
            get { return this.mstrKyogisyaMei; }
            set { this.mstrKyogisyaMei = value; }
        }

        /// <summary>
        /// 競技者名称カナアクセサ
        /// </summary>
        public string KYOGISYA_KANA
        {
            get { return this.mstrKyogisyaMeiKana; }
            set { this.mstrKyogisyaMeiKana = value; }
        }

        /// <summary>
        /// 登録№１アクセサ
        /// </summary>
        public string RIG_NO_1
        {
            // RIG_NO_1 and RIG_NO_2 are separate strings here. The update class keeps them in one
            // array instead.
            get { return this.mstrRigNo01; }
            set { this.mstrRigNo01 = value; }
        }

        /// <summary>
        /// 登録№２アクセサ
        /// </summary>
        public string RIG_NO_2
        {
            get { return this.mstrRigNo02; }
            set { this.mstrRigNo02 = value; }
        }

        /// <summary>
        /// 競技者フラグアクセサ
        /// </summary>
        public int KYOGISYA_FLG
        {
            get { return this.miKyogisyaFlg; }
            set { this.miKyogisyaFlg = value; }
        }
    }

    /// <summary>
    /// 更新対象データ
    /// </summary>
    public class CM09300DataUnit_UPDATEDATA
    {
        /// <summary>
        /// 大会ナンバー
        /// </summary>
        private int miTaikaiNo;

        /// <summary>
        /// 競技ナンバー
        /// </summary>
        private int miKyogiNo;

        /// <summary>
        /// サブナンバー
        /// </summary>
        private int miSubNo;

        /// <summary>
        /// 競技者ナンバー
        /// </summary>
        private int miKyogisyaNo;

        /// <summary>
        /// 背番（数値 使用不可）
        /// </summary>
        private string mstrNumber;

        /// <summary>
        /// 背番（数値＋文字）
        /// </summary>
        private string mstrNumber_1;

        /// <summary>
        /// 背番（補助）
        /// </summary>
        private int miNumber_2;

        /// <summary>
        /// 登録№１・２
        /// </summary>
        private string[] mstrRigNo;

        /// <summary>
        /// 大会ナンバー アクセサ
        /// </summary>
        public int TAIKAI_NO
        {
            // One pending update: the keys identifying the athlete plus the new bib and
            // registration values.
            get { return this.miTaikaiNo; }
            set { this.miTaikaiNo = value; }
        }

        /// <summary>
        /// 競技ナンバー アクセサ
        /// </summary>
        public int KYOGI_NO
        {
            get { return this.miKyogiNo; }
            set { this.miKyogiNo = value; }
        }

        /// <summary>
        /// サブナンバーアクセサ
        /// </summary>
        public int SUB_NO
        {
            get { return this.miSubNo; }
            set { this.miSubNo = value; }
        }

        /// <summary>
        /// 競技者ナンバー アクセサ
        /// </summary>
        public int KYOGISYA_NO
        {
            get { return this.miKyogisyaNo; }
            set { this.miKyogisyaNo = value; }
        }

        /// <summary>
        /// 背番（数値 使用不可）アクセサ
        /// </summary>
        public string NUMBER
        {
            get { return this.mstrNumber; }
            set { this.mstrNumber = value; }
        }

        /// <summary>
        /// 背番（数値＋文字）アクセサ
        /// </summary>
        public string NUMBER_1
        {
            get { return this.mstrNumber_1; }
            set { this.mstrNumber_1 = value; }
        }

        /// <summary>
        /// 背番（補助）アクセサ
        /// </summary>
        public int NUMBER_2
        {
            get { return this.miNumber_2; }
            set { this.miNumber_2 = value; }
        }

        /// <summary>
        /// 登録№アクセサ
        /// </summary>
        public string[] RIG_NO
        {
            // Per its label this array carries registration numbers 1 and 2. Its length is not
            // checked, and the same array instance is stored and returned.
            get { return this.mstrRigNo; }
            set { this.mstrRigNo = value; }
        }
    }
}
