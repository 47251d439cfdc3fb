/*
 * Holds five integer inputs as plain get/set pairs with no checks, laid out like
 * SQL_SELb798Parameters, whose TAIKAINO SQL_SELb798.ExecuteQuery binds to @TAIKAINO. Being a
 * class, an instance is shared by reference, so every holder sees later property changes.
 */
using MiteVio.DRADEBEX.CoreGadgets;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    //	////////////////////////////////////
    //
    //		SQL_SELb792Parameters構造体
    //
    //	////////////////////////////////////
    /// <summary>
    /// SQL_SELb792のパラメーターを格納するための構造体
    /// </summary>
    public class SQL_SELb792Parameters
    {
        /// <summary>
        /// An unassigned field keeps the int default of 0, and nothing here tells a caller whether
        /// 0 was set on purpose or never assigned.
        /// </summary>
        private int TAIKAINO_;
        /// <summary>
        /// TAIKAINOプロパティ
        /// </summary>
        /// <value>int</value>
        public int TAIKAINO
        {
            get
            {
                return TAIKAINO_;
            }
            set
            {
                TAIKAINO_ = value;
            }
        }

        /// <summary>
        /// Zero and negative values are stored as given; no range is enforced here or on any other
        /// property.
        /// </summary>
        private int KYOGINO_;
        /// <summary>
        /// KYOGINOプロパティ
        /// </summary>
        /// <value>int</value>
        public int KYOGINO
        {
            get
            {
                return KYOGINO_;
            }
            set
            {
                KYOGINO_ = value;
            }
        }

        private int SUBNO_;
        /// <summary>
        /// SUBNOプロパティ
        /// </summary>
        /// <value>int</value>
        public int SUBNO
        {
            get
            {
                return SUBNO_;
            }
            set
            {
                SUBNO_ = value;
            }
        }

        /// <summary>
        /// Each property reads and writes only its own backing field, so the five can be set in any
        /// order.
        /// </summary>
        private int ROUNDNO_;
        /// <summary>
        /// ROUNDNOプロパティ
        /// </summary>
        /// <value>int</value>
        public int ROUNDNO
        {
            get
            {
                return ROUNDNO_;
            }
            set
            {
                ROUNDNO_ = value;
            }
        }

        private int KUMINO_;
        /// <summary>
        /// KUMINOプロパティ
        /// </summary>
        /// <value>int</value>
        public int KUMINO
        {
            get
            {
                return KUMINO_;
            }
            set
            {
                KUMINO_ = value;
            }
        }
    }
}
