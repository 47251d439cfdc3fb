/*
 * Holds five integer keys as plain get/set properties with no validation, and runs no query
 * itself.
 */
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL1122Parameters
    {
        /// <summary>
        /// The backing fields carry a trailing underscore to keep them apart from the same-named
        /// properties.
        /// </summary>
        private int TAIKAINO_;

        private int KYOGINO_;

        private int SUBNO_;

        private int ROUNDNO_;

        private int KUMINO_;

        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        public int KYOGINO
        {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }

        public int SUBNO
        {
            get { return SUBNO_; }
            set { SUBNO_ = value; }
        }

        public int ROUNDNO
        {
            get { return ROUNDNO_; }
            set { ROUNDNO_ = value; }
        }

        public int KUMINO
        {
            get { return KUMINO_; }
            set { KUMINO_ = value; }
        }

        /// <summary>
        /// The constructor leaves every key at zero until its property is assigned, and nothing
        /// records whether a key was set.
        /// </summary>
        public SQL_SEL1122Parameters()
        {
        }
    }
}
