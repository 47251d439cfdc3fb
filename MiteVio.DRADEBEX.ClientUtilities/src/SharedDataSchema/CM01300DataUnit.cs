/*
 * Turns one row of a SQL_SELb801Unit query result into a mutable data object. The constructor
 * copies each column into a private field, and every property then reads or overwrites that field
 * with no checks. The record column is the exception: it is stored through the Value of an
 * EventRecord instead of as a raw field.
 */
namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    using CoreGadgets.DataAccess.QueryEvaluators;
    using CoreGadgets.MissionAssistant;

    /// <summary>
    ///	クラス名       ：CM01300DataUnit
    /// クラス概要     ：CM01300用データクラス
    /// </summary>
    public class CM01300DataUnit
    {
        /// <summary>
        /// プライベート変数定義
        /// </summary>
        /// <param name="_taikaiNo">大会№</param>
        /// <param name="_kyogisyaNo">競技者№</param>
        /// <param name="_kyogiNo">競技№</param>
        /// <param name="_id">ID</param>
        /// <param name="_syumokuNo">種目№</param>
        /// <param name="_syumokuMei">種目名</param>
        /// <param name="_eventRecord">記録</param>
        /// <param name="_kirokuFlg">記録フラグ</param>
        /// <param name="_kirokuKubun">記録区分</param>
        /// <param name="_syumokuKubun">種目区分</param>
        private int _taikaiNo;
        private int _kyogisyaNo;
        private int _kyogiNo;
        private int _id;
        private int _syumokuNo;
        private string _syumokuMei;
        /// <summary>
        /// Created by the field initializer, which runs before the constructor body, so the
        /// constructor can assign Value without allocating an instance itself; removing this
        /// initializer would leave the field null at that step.
        /// </summary>
        private EventRecord _eventRecord = new EventRecord();
        private int _kirokuFlg;
        private int _kirokuKubun;
        private int _syumokuKubun;

        /// <summary>
        /// 大会№へのアクセスを提供する
        /// </summary>
        /// <value>int</value>
        public int TAIKAINO
        {
            set { _taikaiNo = value; }
            get { return _taikaiNo; }
        }

        /// <summary>
        /// 競技者№へのアクセスを提供する
        /// </summary>
        /// <value>int</value>
        public int KYOGISYANO
        {
            set { _kyogisyaNo = value; }
            get { return _kyogisyaNo; }
        }

        /// <summary>
        /// 競技№へのアクセスを提供する
        /// </summary>
        /// <value>int</value>
        public int KYOGINO
        {
            set { _kyogiNo = value; }
            get { return _kyogiNo; }
        }

        /// <summary>
        /// IDへのアクセスを提供する
        /// </summary>
        /// <value>int</value>
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }

        /// <summary>
        /// 種目№へのアクセスを提供する
        /// </summary>
        /// <value>int</value>
        public int SYUMOKUNO
        {
            set { _syumokuNo = value; }
            get { return _syumokuNo; }
        }

        /// <summary>
        /// 種目名へのアクセスを提供する
        /// </summary>
        /// <value>string</value>
        public string SYUMOKU_MEI
        {
            set { _syumokuMei = value; }
            get { return _syumokuMei; }
        }

        /// <summary>
        /// 記録へのアクセスを提供する
        /// </summary>
        /// <value>EventRecord</value>
        public EventRecord EVENT_RECORD
        {
            // Assigning replaces the EventRecord built at construction rather than updating its
            // Value, so code still holding the earlier instance keeps seeing the old record.
            set { _eventRecord = value; }
            get { return _eventRecord; }
        }

        /// <summary>
        /// 記録フラグへのアクセスを提供する
        /// </summary>
        /// <value>int</value>
        public int KIROKUFLG
        {
            set { _kirokuFlg = value; }
            get { return _kirokuFlg; }
        }

        /// <summary>
        /// 記録区分へのアクセスを提供する
        /// </summary>
        /// <value>int</value>
        public int KIROKUKUBUN
        {
            set { _kirokuKubun = value; }
            get { return _kirokuKubun; }
        }

        /// <summary>
        /// 種目区分へのアクセスを提供する
        /// </summary>
        /// <value>int</value>
        public int SYUMOKUKUBUN
        {
            set { _syumokuKubun = value; }
            get { return _syumokuKubun; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="unit">検索結果データ</param>
        public CM01300DataUnit(SQL_SELb801Unit unit)
        {
            // Copies the columns one to one into every field, with no conversion or range checks;
            // only the record value takes a different path below.
            _taikaiNo = unit.TAIKAINO;
            _kyogisyaNo = unit.KYOGISYANO;
            _kyogiNo = unit.KYOGINO;
            _id = unit.ID;
            _syumokuNo = unit.SYUMOKUNO;
            _syumokuMei = unit.SYUMOKUMEI;
            // Sets the record on the pre-built EventRecord rather than storing KIROKU in a field
            // of its own, so EVENT_RECORD returns that wrapped value.
            _eventRecord.Value = unit.KIROKU;
            _kirokuFlg = unit.KIROKUFLG;
            _kirokuKubun = unit.KIROKUKUBUN;
            _syumokuKubun = unit.SYUMOKUKUBUN;
        }
    }
}
