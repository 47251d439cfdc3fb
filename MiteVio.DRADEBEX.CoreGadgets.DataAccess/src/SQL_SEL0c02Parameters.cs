/*
 * Groups six integer keys as plain get/set properties: the first five match TAIKAINO, KYOGINO,
 * SUBNO, ROUNDNO and KUMINO in SQL_SEL0635Parameters, and SYUMOKUNO takes the place of LANE.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL0c02Parameters
    {
        /// <summary>
        /// All six fields default to 0 and no setter checks ranges, so a property that is never
        /// assigned reads back as 0.
        /// </summary>
        private int TAIKAINO_;

        private int KYOGINO_;

        private int SUBNO_;

        private int ROUNDNO_;

        private int KUMINO_;

        private int SYUMOKUNO_;

        public int TAIKAINO
        {
            get
            {
                return this.TAIKAINO_;
            }
            set
            {
                this.TAIKAINO_ = value;
            }
        }

        public int KYOGINO
        {
            get
            {
                return this.KYOGINO_;
            }
            set
            {
                this.KYOGINO_ = value;
            }
        }

        public int SUBNO
        {
            get
            {
                return this.SUBNO_;
            }
            set
            {
                this.SUBNO_ = value;
            }
        }

        public int ROUNDNO
        {
            get
            {
                return this.ROUNDNO_;
            }
            set
            {
                this.ROUNDNO_ = value;
            }
        }

        public int KUMINO
        {
            get
            {
                return this.KUMINO_;
            }
            set
            {
                this.KUMINO_ = value;
            }
        }

        /// <summary>
        /// SYUMOKUNO is stored the same way as the other keys, with its value kept exactly as
        /// given.
        /// </summary>
        public int SYUMOKUNO
        {
            get
            {
                return this.SYUMOKUNO_;
            }
            set
            {
                this.SYUMOKUNO_ = value;
            }
        }
    }
}
