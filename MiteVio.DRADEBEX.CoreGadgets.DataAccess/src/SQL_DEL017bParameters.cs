/*
 * Carries the keys for the SQL_DEL017b lane delete: six int fields that default to 0 and one
 * nullable KYOGISYANO that defaults to null.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL017bParameters
	{
        #region Private Variables/Members

        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        private int KUMINO_;
        private int LANE_;
        /// <summary>
        /// Left null, this widens the delete to the whole lane. Any value, including 0, restricts
        /// the delete to rows holding that KYOGISYANO.
        /// </summary>
        private int? KYOGISYANO_;

        #endregion

        #region Properties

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
        
        public int LANE
        {
            get { return LANE_; }
            set { LANE_ = value; }
        }
        
        public int? KYOGISYANO
        {
            get { return KYOGISYANO_; }
            set { KYOGISYANO_ = value; }
        }

        #endregion
    }
}
