/*
 * Holds five integer values as a plain parameter object, each exposed through a public property
 * that reads and writes its own private backing field with no validation, conversion or side
 * effects, so whatever a caller assigns is returned unchanged.
 */
using MiteVio.DRADEBEX.CoreGadgets;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SELb767Parameters
    {
        /// <summary>
        /// Non-nullable, so it reads as zero until a value is assigned.
        /// </summary>
        private int TAIKAINO_;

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

        private int KYOGINO_;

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

        private int ROUNDNO_FINAL_;

        public int ROUNDNO_FINAL
        {
            get
            {
                return ROUNDNO_FINAL_;
            }
            set
            {
                ROUNDNO_FINAL_ = value;
            }
        }

        /// <summary>
        /// Nullable, so an unassigned value stays null instead of defaulting to zero like the three
        /// fields above.
        /// </summary>
        private int? SYUMOKUKUBUN_MIXED_;

        public int? SYUMOKUKUBUN_MIXED
        {
            get
            {
                return SYUMOKUKUBUN_MIXED_;
            }
            set
            {
                SYUMOKUKUBUN_MIXED_ = value;
            }
        }

        /// <summary>
        /// Also nullable, so null and zero stay distinct values here.
        /// </summary>
        private int? JYUNI_;

        public int? JYUNI
        {
            get
            {
                return JYUNI_;
            }
            set
            {
                JYUNI_ = value;
            }
        }
    }
}
