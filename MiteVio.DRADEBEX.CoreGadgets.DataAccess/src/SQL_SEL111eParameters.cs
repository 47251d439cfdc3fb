/*
 * A plain holder of six integers exposed as get/set properties over private fields; the setters
 * accept any int, including negatives, without checks.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL111eParameters
    {
        /// <summary>
        /// Each backing field starts at 0, so a caller that sets only some properties leaves the
        /// rest reading as 0 rather than as missing.
        /// </summary>
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        private int KUMINO_;
        private int SYUMOKUNO_;

        public int TAIKAINO
        {
            get{return TAIKAINO_;}
            set{TAIKAINO_ = value;}
        }
        public int KYOGINO
        {
            get{return KYOGINO_;}
            set{KYOGINO_ = value;}
        }
        public int SUBNO
        {
            get{return SUBNO_;}
            set{SUBNO_ = value;}
        }
        public int ROUNDNO
        {
            get{return ROUNDNO_;}
            set{ROUNDNO_ = value;}
        }
        public int KUMINO
        {
            get{return KUMINO_;}
            set{KUMINO_ = value;}
        }
        public int SYUMOKUNO
        {
            get{return SYUMOKUNO_;}
            set{SYUMOKUNO_ = value;}
        }
}

}
