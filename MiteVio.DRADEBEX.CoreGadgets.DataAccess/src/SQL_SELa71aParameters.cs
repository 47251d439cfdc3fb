/*
 * Same three int members as SQL_SELa70dParameters: TAIKAINO, KYOGINO and SUBNO are set and read
 * back as given, with no validation. The setters share no state, so assignment order does not
 * matter, and skipped members read 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.CodeDom.Compiler;

    /// <summary>
    /// SQL_SELa71aParameters に対する概要の説明です
    /// </summary>
    public class SQL_SELa71aParameters
    {
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        public int TAIKAINO
        {
            set
            {
                TAIKAINO_ = value;
            }

            get
            {
                return TAIKAINO_;
            }
        }
        public int KYOGINO
        {
            set
            {
                KYOGINO_ = value;
            }

            get
            {
                return KYOGINO_;
            }
        }
        public int SUBNO
        {
            set
            {
                SUBNO_ = value;
            }

            get
            {
                return SUBNO_;
            }
        }
    }
}
