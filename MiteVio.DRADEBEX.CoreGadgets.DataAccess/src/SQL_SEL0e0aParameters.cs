/*
 * Holds the input values for one query as four plain integer properties and one nullable integer,
 * with no checks in any setter.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL0e0aParameters
    {
        /// <summary>
        /// These default to 0 when never assigned, so a caller that forgets one passes 0 rather
        /// than failing.
        /// </summary>
        int TAIKAINO_, KYOGINO_, SUBNO_, ROUNDNO_;
        /// <summary>
        /// Nullable, so unlike the other four it stays null until set, which tells "not given"
        /// apart from 0.
        /// </summary>
        int? SYUKKETU_;
        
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
        
        /// <summary>
        /// Returns null when no value was ever assigned.
        /// </summary>
        public int? SYUKKETU
        {
            get
            {
                return SYUKKETU_;
            }
            set
            {
                SYUKKETU_ = value;
            }
        }
    }
}
