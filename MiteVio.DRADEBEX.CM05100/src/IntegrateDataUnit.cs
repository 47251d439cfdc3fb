/*
 * Holds one competitor's row built from a measurement query result, together with one
 * SectionDataUnit per lap for the per-section timings. The constructor copies the query fields,
 * turns unset markers into 0 and a null or empty comment into an empty string, and numbers the
 * sections from 1. All values are then exposed through plain get/set properties, so callers can
 * replace any value or the section list after construction.
 */
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CM05100
{
    /// <summary>
    /// 合議データ構築クラス
    /// </summary>
    class IntegrateDataUnit
    {
        /// <summary>レーン</summary>
        private int _lane;

        /// <summary>競技者NO</summary>
        private int _teamno;

        /// <summary>競技者名</summary>
        private string _teammei;

        /// <summary>競技者名カナ名</summary>
        private string _teamkana;

        /// <summary>所属名</summary>
        private string _syozokumei;

        /// <summary>所属名略称</summary>
        private string _syozokutimei;

        /// <summary>記録</summary>
        private decimal _kiroku;

        /// <summary>順位</summary>
        private int _jyuni;

        /// <summary>備考</summary>
        private string _comment;

        /// <summary>備考(略称)</summary>
        private string _commentryaku;

        /// <summary>出欠</summary>
        private int _syukketu;

        /// <summary>公開フラグ</summary>
        private int _openflg;

        /// <summary>区間別計時のリストを親行に格納する</summary>
        private List<SectionDataUnit> _sectionList;

        public int LANE
        {
            get { return _lane; }
            set { _lane = value; }
        }

        public int TEAMNO
        {
            get { return _teamno; }
            set { _teamno = value; }
        }

        public string TEAMMEI
        {
            get { return _teammei; }
            set { _teammei = value; }
        }

        public string TEAMKANA
        {
            get { return _teamkana; }
            set { _teamkana = value; }
        }

        public string SYOZOKUMEI
        {
            get { return _syozokumei; }
            set { _syozokumei = value; }
        }

        public string SYOZOKUTIMEI
        {
            get { return _syozokutimei; }
            set { _syozokutimei = value; }
        }

        public decimal KIROKU
        {
            get { return _kiroku; }
            set { _kiroku = value; }
        }

        public int JYUNI
        {
            get { return _jyuni; }
            set { _jyuni = value; }
        }

        public string COMMENT
        {
            get { return _comment; }
            set { _comment = value; }
        }

        public string COMMENTRYAKU
        {
            get { return _commentryaku; }
            set { _commentryaku = value; }
        }
        public int SYUKKETU
        {
            get { return _syukketu; }
            set { _syukketu = value; }
        }
        public int OPENFLG
        {
            get { return _openflg; }
            set { _openflg = value; }
        }

        /// <summary>
        /// Starts with lapNum entries from the constructor; the setter replaces the whole list, and
        /// null is accepted.
        /// </summary>
        public List<SectionDataUnit> SECTION_LIST
        {
            get { return _sectionList; }
            set { _sectionList = value; }
        }

        /// <summary>計測器計時データの1行を参照するコンストラクタ</summary>
        public IntegrateDataUnit(SQL_SEL0610Unit dataUnit, int lapNum)
        {
            // TEAMNO and TEAMMEI take the competitor number and name fields of the query row.
            _lane = dataUnit.LANE;
            _teamno = dataUnit.KYOGISYANO;
            _teammei = dataUnit.KYOGISYAMEI;
            _teamkana = dataUnit.KYOGISYAKANA;
            _syozokumei = dataUnit.SYOZOKUMEI;
            _syozokutimei = dataUnit.SYOZOKUTIMEI;
            // Unset record and rank markers become 0, so later code sees a single value for "no
            // record" instead of two.
            _kiroku = dataUnit.KIROKU == GenericCodeMap.Unspecified.decimalValue ? 0 : dataUnit.KIROKU;
            _jyuni = dataUnit.JYUNI == GenericCodeMap.Unspecified.intValue ? 0 : dataUnit.JYUNI;
            // The comment becomes empty rather than null; COMMENTRYAKU is not assigned here and
            // keeps its default of null.
            _comment = string.IsNullOrEmpty(dataUnit.RCOMMENT) ? "" : dataUnit.RCOMMENT;
            _syukketu = dataUnit.SYUKKETU;
            _openflg = dataUnit.OPENFLG;

            // Adds one entry per lap, numbered 1 to lapNum; a zero or negative lapNum leaves the
            // list empty. For example, lapNum 3 gives sections 1, 2 and 3.
            _sectionList = new List<SectionDataUnit>();
            for (int i = 0; i < lapNum; i++)
            {
                _sectionList.Add(new SectionDataUnit(i + 1));
            }
        }
    }

}
