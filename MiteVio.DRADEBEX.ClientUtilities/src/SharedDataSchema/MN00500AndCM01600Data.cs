/*
 * Holds one event's progress-check state: a current time, flags, mode, event and sub numbers, and
 * a list of rounds. The constructor sets the numbers to 0, the flag to false and ROUNDLIST to an
 * empty list, so items can be added without a null check. CurrentTime is not set there and stays
 * DateTime.MinValue until assigned.
 */
using System;
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    public class MN00500AndCM01600Data
    {
        /// <summary>時刻記録進行状況確認用の現在時刻</summary>
        public DateTime CurrentTime { get { return currentTime; } set { currentTime = value; } }
        private DateTime currentTime;

        /// <summary>情報取得許可フラグ</summary>
        public int LIMITFLG { get { return _limitflg; } set { _limitflg = value; } }
        private int _limitflg;

        /// <summary>モード</summary>
        public int MODE { get { return _mode; } set { _mode = value; } }
        private int _mode;

        /// <summary>競技番号</summary>
        public int KYOGINO { get { return _kyogino; } set { _kyogino = value; } }
        private int _kyogino;

        /// <summary>SubNo</summary>
        public int SUBNO { get { return _subno; } set { _subno = value; } }
        private int _subno;

        /// <summary>ラウンドリスト</summary> 
        public List<MN00500AndCM01600DataUnit> ROUNDLIST { get { return _roundlist; } set { _roundlist = value; } }
        /// <summary>
        /// Starts as an empty list from the constructor; assigning null through the setter replaces
        /// it.
        /// </summary>
        private List<MN00500AndCM01600DataUnit> _roundlist;

        /// <summary>風速計使用：未使用: ROAD↔WIND</summary>
        public bool ROADFLG { get { return _roadflg; } set { _roadflg = value; } }
        private bool _roadflg;

        /// <summary>
        /// コンストラクタ 
        /// </summary> 
        public MN00500AndCM01600Data()
        {
            _limitflg = 0;
            _mode = 0;
            _kyogino = 0;
            _subno = 0;
            // Created here so callers can add rounds straight away.
            _roundlist = new List<MN00500AndCM01600DataUnit>();
            _roadflg = false;
        }
    }
}
