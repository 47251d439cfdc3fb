/*
 * Holds five integer keys as plain get/set properties with no checks; any value, negatives
 * included, is stored unchanged, and a key never set reads as 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Windows.Forms;

    public class SQL_SEL063aParameters
    {
        /// <summary>
        /// Each property touches only its own field, so setting one key leaves the others as they
        /// were.
        /// </summary>
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        private int KUMINO_;

        public int TAIKAINO
        {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value; }
        }

        public int KYOGINO
        {
            get { return this.KYOGINO_; }
            set { this.KYOGINO_ = value; }
        }

        public int SUBNO
        {
            get { return this.SUBNO_; }
            set { this.SUBNO_ = value; }
        }

        public int ROUNDNO
        {
            get { return this.ROUNDNO_; }
            set { this.ROUNDNO_ = value; }
        }

        public int KUMINO
        {
            get { return this.KUMINO_; }
            set { this.KUMINO_ = value; }
        }
    }
}
