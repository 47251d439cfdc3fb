/*
 * Holds four values: three plain ints that default to 0, and SYOZOKUNO1, the only nullable one.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL022bParameters
    {
        private int TAIKAINO_;
        public int TAIKAINO {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
        /// <summary>
        /// Being int?, SYOZOKUNO1 can stay null, unlike its three int neighbours.
        /// </summary>
        private int? SYOZOKUNO1_;
        public int? SYOZOKUNO1 {
            get { return SYOZOKUNO1_; }
            set { SYOZOKUNO1_ = value; }
        }
        private int TEAMNO_;
        public int TEAMNO {
            get { return TEAMNO_; }
            set { TEAMNO_ = value; }
        }
        private int KYOGINO_;
        public int KYOGINO {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }
    }
}
