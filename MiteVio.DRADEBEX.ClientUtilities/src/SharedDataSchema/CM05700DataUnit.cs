namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

    /// <summary>
    /// Holds one relay lane row with team, athlete names and the qualifying rank and time. Only
    /// property setters fill it.
    /// </summary>
    public class CM05700DataUnit
    {
        /// <summary>
        /// コース番号
        /// </summary>
        private int _lane;

        /// <summary>
        /// チーム番号
        /// </summary>
        private int _teamno;

        /// <summary>
        /// チーム名
        /// </summary>
        private string _teammei;

        /// <summary>
        /// チーム名カナ
        /// </summary>
        private string _teamkana;

        /// <summary>
        /// 競技者名
        /// </summary>
        private string _kyogisyamei;

        /// <summary>
        /// 競技者名カナ
        /// </summary>
        private string _kyogisyakana;

        /// <summary>
        /// 通過順位
        /// </summary>
        private int _tukajyuni;

        /// <summary>
        /// 通過記録
        /// </summary>
        private decimal _tukatime;

        /// <summary>
        /// 編集モード（true：編集モード、false：通常モード）
        /// </summary>
        private bool _isEdit;

        /// <summary>
        /// 上にスライドする（true）
        /// </summary>
        private bool _isAdvancing;

        /// <summary>
        /// コース番号
        /// </summary>
        public int LANE
        {
            get { return _lane; }
            set { _lane = value; }
        }

        /// <summary>
        /// チーム番号
        /// </summary>
        public int TEAMNO
        {
            get { return _teamno; }
            set { _teamno = value; }
        }

        /// <summary>
        /// チーム名
        /// </summary>
        public string TEAMMEI
        {
            get { return _teammei; }
            set { _teammei = value; }
        }

        /// <summary>
        /// チーム名カナ
        /// </summary>
        public string TEAMKANA
        {
            get { return _teamkana; }
            set { _teamkana = value; }
        }

        /// <summary>
        /// 競技者名
        /// </summary>
        public string KYOGISYAMEI
        {
            get { return _kyogisyamei; }
            set { _kyogisyamei = value; }
        }

        /// <summary>
        /// 競技者名カナ
        /// </summary>
        public string KYOGISYAKANA
        {
            get { return _kyogisyakana; }
            set { _kyogisyakana = value; }
        }

        /// <summary>
        /// 通過順位
        /// </summary>
        public int TUKAJYUNI
        {
            get { return _tukajyuni; }
            set { _tukajyuni = value; }
        }

        /// <summary>
        /// 通過記録
        /// </summary>
        public decimal TUKATIME
        {
            // TUKATIME defaults to 0 and TUKAJYUNI defaults to 0 when never set. Nothing marks
            // them as unset.
            get { return _tukatime; }
            set { _tukatime = value; }
        }

        /// <summary>
        /// 編集モード（true：編集モード、false：通常モード）へのアクセスを提供する
        /// </summary>
        public bool IsEdit
        {
            // IsEdit and IsAdvancing are screen state, not query data. Both start false, and the
            // class itself never changes them.
            set { _isEdit = value; }
            get { return _isEdit; }
        }

        /// <summary>
        /// 上にスライドする（true）へのアクセスを提供する
        /// </summary>
        public bool IsAdvancing
        {
            // IsAdvancing is only stored here. Whatever moving a row up involves is done by the
            // code that reads this flag.
            set { _isAdvancing = value; }
            get { return _isAdvancing; }
        }

        /// <summary>
        /// The constructor sets nothing, so all members keep their language defaults.
        /// </summary>
        public CM05700DataUnit()
        { }
    }
}
