/*
 * Carries six integer keys as independent get/set properties, each backed by its own private
 * field, with no validation, so each value stays zero until it is set.
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL041bParameters
    {
        private int TAIKAINO_;

        private int KYOGINO_;

        private int SUBNO_;

        private int ROUNDNO_;

        private int KUMINO_;

        private int LANE_;

        public int TAIKAINO { get { return this.TAIKAINO_; } set { this.TAIKAINO_ = value; } }

        public int KYOGINO { get { return this.KYOGINO_; } set { this.KYOGINO_ = value; } }

        public int SUBNO { get { return this.SUBNO_; } set { this.SUBNO_ = value; } }

        public int ROUNDNO { get { return this.ROUNDNO_; } set { this.ROUNDNO_ = value; } }

        public int KUMINO { get { return this.KUMINO_; } set { this.KUMINO_ = value; } }

        /// <summary>
        /// LANE is the one key beyond the five that SQL_SEL041eParameters and SQL_SEL0422Parameters
        /// also carry.
        /// </summary>
        public int LANE { get { return this.LANE_; } set { this.LANE_ = value; } }
    }
}
