/*
 * Holds four int keys, TAIKAINO, KYOGINO, ROUNDNO and SUBNO, plus three optional PLUS values as
 * one argument object. The keys read 0 until assigned, while PLUS_1 to PLUS_3 are int? and stay
 * null until set, so a caller can tell an omitted value from zero.
 */
using System.Windows.Forms;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <remarks>
    /// 成績ワーク
    /// </remarks>
    public class SQL_SELa20dParameters
    {
        // 大会番号
        private int TAIKAINO_;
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

        // サブ番号
        private int SUBNO_;
        public int SUBNO
        {
            get { return SUBNO_; }
            set { SUBNO_ = value; }
        }

        // PlusPoint1
        private int? PLUS_1_;
        /// <summary>
        /// SQL_SEL1914 binds a nullable field like this by sending DBNull.Value when HasValue is
        /// false.
        /// </summary>
        public int? PLUS_1
        {
            get { return PLUS_1_; }
            set { PLUS_1_ = value; }
        }

        // PlusPoint2
        private int? PLUS_2_;
        public int? PLUS_2
        {
            get { return PLUS_2_; }
            set { PLUS_2_ = value; }
        }

        // PlusPoint3
        private int? PLUS_3_;
        public int? PLUS_3
        {
            get { return PLUS_3_; }
            set { PLUS_3_ = value; }
        }

    }
}
