/*
 * Holds the five keys that SQL_SEL2007.ExecuteQuery binds as Int parameters @TAIKAINO, @KYOGINO,
 * @ROUNDNO, @KUMINO and @SUBNO, all ANDed with equality, to pick STARTTIME rows from TBL_KUMI.
 */
using System.Windows.Forms;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <remarks>
    /// テーブル名:TBL_KUMI
    /// </remarks>
    public class SQL_SEL2007Parameters
    {
        // 大会番号
        private int TAIKAINO_;
        /// <summary>
        /// Every key is a non-nullable int, so one never set is sent as 0 rather than NULL and the
        /// query then matches only rows whose column equals 0.
        /// </summary>
        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        // 競技番号
        private int KYOGINO_;
        public int KYOGINO
        {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }

        // ラウンド番号
        private int ROUNDNO_;
        public int ROUNDNO
        {
            get { return ROUNDNO_; }
            set { ROUNDNO_ = value; }
        }

        // 組番号
        private int KUMINO_;
        public int KUMINO
        {
            get { return KUMINO_; }
            set { KUMINO_ = value; }
        }

        // サブ番号
        private int SUBNO_;
        public int SUBNO
        {
            get { return SUBNO_; }
            set { SUBNO_ = value; }
        }

    }
}
