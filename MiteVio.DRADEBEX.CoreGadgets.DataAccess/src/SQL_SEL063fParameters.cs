#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    
   /// <summary>
   ///競技の属性
   ///</summary>
    public class SQL_SEL063fParameters {
        /// <summary>
        /// Every key starts at 0, so a caller that never sets a property passes 0 to the query
        /// rather than leaving it out.
        /// </summary>
        int TAIKAINO_ = 0;  /// <returns>[ 大会番号 ]</returns>
        int KYOGINO_ = 0;  /// <returns>[ 競技番号 ]</returns>
        int SUBNO_ = 0;  /// <returns>[ サブ番号 ]</returns>
        int ROUNDNO_ = 0;  /// <returns>[ ラウンド番号 ]</returns>
        int KUMINO_ = 0;  /// <returns>[ 組番号 ]</returns>
        /// <summary>
        /// LANE and LAPNO extend the same five-part key used by SQL_SEL0646Parameters, so one
        /// instance narrows the query down to a single lap in one lane.
        /// </summary>
        int LANE_ = 0;  /// <returns>[ レーン ]</returns>
        int LAPNO_ = 0;  /// <returns>[ ラップ番号 ]</returns>

        /// <summary>
        /// パラメータ: 大会番号
        /// </summary>
        public int TAIKAINO
        {
            // The setters do no range checks; zero, negative or duplicate values are stored
            // exactly as given.
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        /// <summary>
        /// パラメータ: 競技番号
        /// </summary>
        public int KYOGINO
        {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }

        /// <summary>
        /// パラメータ: サブ番号
        /// </summary>
        public int SUBNO
        {
            get { return SUBNO_; }
            set { SUBNO_ = value; }
        }

        /// <summary>
        /// パラメータ: ラウンド番号
        /// </summary>
        public int ROUNDNO
        {
            get { return ROUNDNO_; }
            set { ROUNDNO_ = value; }
        }

        /// <summary>
        /// パラメータ: 組番号
        /// </summary>
        public int KUMINO
        {
            get { return KUMINO_; }
            set { KUMINO_ = value; }
        }

        /// <summary>
        /// パラメータ: レーン
        /// </summary>
        public int LANE
        {
            get { return LANE_; }
            set { LANE_ = value; }
        }

        /// <summary>
        /// パラメータ: ラップ番号
        /// </summary>
        public int LAPNO
        {
            get { return LAPNO_; }
            set { LAPNO_ = value; }
        }
    }
}

#pragma warning restore 1591
