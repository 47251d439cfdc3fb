/*
 * Bundles three int keys, TAIKAINO, KYOGINO and SUBNO, handed together as one argument object;
 * each reads 0 until assigned.
 */
using System.Windows.Forms;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <remarks>
    /// 要求記録
    /// </remarks>
    public class SQL_SELa20aParameters
    {
        // 大会番号
        private int TAIKAINO_;
        /// <summary>
        /// A plain int cannot express an absent key, so a value never set cannot be told apart from
        /// an explicit 0.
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

        // サブ番号
        private int SUBNO_;
        public int SUBNO
        {
            get { return SUBNO_; }
            set { SUBNO_ = value; }
        }

    }
}
