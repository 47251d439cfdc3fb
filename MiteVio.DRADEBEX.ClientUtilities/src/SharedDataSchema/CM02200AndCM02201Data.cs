/*
 * Holds one row of meet, event, round, heat and lane keys as plain int properties. Each property
 * reads and writes its own private field directly. There is no validation, conversion or link
 * between fields, so callers fill and read any subset freely.
 */
namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{    
    /// <summary>
    /// Nothing in this class ties the properties together: setting one never changes another.
    /// </summary>
    public class CM02200AndCM02201Data
    {
        /// <summary>
        /// Every field starts at 0 until assigned, so an unset property cannot be told apart from
        /// one set to 0.
        /// </summary>
        private int _taikaino;
        private int _kyogino;
        private int _subno;
        private int _roundno;
        private int _kumino;
        /// <summary>
        /// LANE and TEAMNO are independent ints: no check ties a team to a lane or limits the lane
        /// to a range.
        /// </summary>
        private int _lane;
        private int _teamno;
        /// <summary>
        /// PREVIOUS_ROUNDNO is stored apart from ROUNDNO, and nothing here requires it to be
        /// smaller than ROUNDNO.
        /// </summary>
        private int _previousroundno;
        private int _syumokukubun;
        private int _syumokuno;
        /// <summary>
        /// Nothing here checks that ROUNDNO or PREVIOUS_ROUNDNO stays within ROUNDSUU, so a round
        /// number above the stored round count is kept as given.
        /// </summary>
        private int _roundsuu;
        
        /// <summary>
        /// 大会番号（m_NS40020）
        /// </summary>
        public int TAIKAINO
        {
            // Each getter and setter passes the value straight through, so negative or
            // out-of-range numbers are stored unchanged.
            get { return this._taikaino; }
            set { this._taikaino = value; }
        }
         /// <summary>
        /// 競技番号（m_NS40020）
        /// </summary>
        public int KYOGINO
        {
            get { return this._kyogino; }
            set { this._kyogino = value; }
        }
      
        /// <summary>
        /// サブ番号（m_NS40020）
        /// </summary>
        public int SUBNO
        {
            get { return this._subno; }
            set { this._subno = value; }
        }
      
        /// <summary>
        /// ラウンド番号（m_NS40020）
        /// </summary>
        public int ROUNDNO
        {
            get { return this._roundno; }
            set { this._roundno = value; }
        }
      
        /// <summary>
        /// 組番号（m_NS40010,m_NS40500）
        /// </summary>
        public int KUMINO
        {
            get { return this._kumino; }
            set { this._kumino = value; }
        }
        /// <summary>
        /// レーン（m_NS40010）
        /// </summary>
        public int LANE
        {
            get { return this._lane; }
            set { this._lane = value; }
        }
        
        /// <summary>
        /// チーム番号（m_NS40010)
        /// </summary>
        public int TEAMNO
        {
            get { return this._teamno; }
            set { this._teamno = value; }
        }
       
        /// <summary>
        /// 前ラウンド番号（m_NS40010）
        /// </summary>
        public int PREVIOUS_ROUNDNO
        {
            get { return this._previousroundno; }
            set { this._previousroundno = value; }
        }
       
        /// <summary>
        /// 種目区分(m_NS40020）
        /// </summary>
        public int SYUMOKUKUBUN
        {
            get { return this._syumokukubun; }
            set { this._syumokukubun = value; }
        }
       
        /// <summary>
        /// 種目番号(m_NS40500）
        /// </summary>
        public int SYUMOKUNO
        {
            get { return this._syumokuno; }
            set { this._syumokuno = value; }
        }
        /// <summary>
        /// ラウンド数（m_NS40020）
        /// </summary>
        public int ROUNDSUU
        {
            get { return this._roundsuu; }
            set { this._roundsuu = value; }
        }
    }
}
