/*
 * Holds two integer parameter values, TAIKAINO and REKIDAINO, each stored as given in its own
 * private field.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public partial class SQL_SELa10bParameters
    {
        /// <summary>
        /// Both fields stay 0 until their properties are set.
        /// </summary>
        private int TAIKAINO_;
        private int REKIDAINO_;

        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        public int REKIDAINO
        {
            get { return REKIDAINO_; }
            set { REKIDAINO_ = value; }
        }
    }
}
