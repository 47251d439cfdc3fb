/*
 * Carries a set of keys and options as plain get/set properties with no checks, so each value a
 * caller assigns comes back unchanged and the fields can be set in any order. Nothing has to be
 * assigned before use: unset int fields read as 0, while ISPURALROUND and KYOGISYANO read as null.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL1906Parameters
    {

        private int TAIKAINO_;

        private int KYOGINO_;

        private int SUBNO_;

        /// <summary>
        /// ISPURALROUND is a free string rather than a bool, so any text, including null or empty,
        /// is stored as given; its default is null.
        /// </summary>
        private string ISPURALROUND_;

        private int ROUNDNO_;

        private int KUMINO_;

        /// <summary>
        /// Nullable so a caller can leave this key unset; null here is distinct from 0, which is
        /// what the non-nullable int fields report when never assigned.
        /// </summary>
        private int? KYOGISYANO_;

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

        public string ISPURALROUND
        {
            get
            {
                return this.ISPURALROUND_;
            }
            set
            {
                this.ISPURALROUND_ = value;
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

        public int? KYOGISYANO
        {
            get
            {
                return this.KYOGISYANO_;
            }
            set
            {
                this.KYOGISYANO_ = value;
            }
        }
    }
}
