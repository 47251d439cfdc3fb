/*
 * Carries the values for one SQL_INS0607 insert: six int keys that default to 0 and four optional
 * fields that default to null. Unset ints are written as 0, while unset optional fields are
 * written as SQL NULL.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_INS0607Parameters
	{
        #region Private Variables/Members

        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        private int KUMINO_;
        /// <summary>
        /// LAPNO is not part of any delete filter among these evaluators, so SQL_DEL1506 removes
        /// all laps under a given KUMINO together.
        /// </summary>
        private int LAPNO_;
        /// <summary>
        /// HOST and HOST2 go to VarChar parameters, and a null is stored as NULL.
        /// </summary>
        private string HOST_;
        /// <summary>
        /// KYOGIFLG and KYOGIFLG2 are int? so that a missing flag reaches the database as NULL
        /// instead of 0.
        /// </summary>
        private int? KYOGIFLG_;
        private string HOST2_;
        private int? KYOGIFLG2_;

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
        
        public int LAPNO
        {
            get { return LAPNO_; }
            set { LAPNO_ = value; }
        }
        
        public string HOST
        {
            get { return HOST_; }
            set { HOST_ = value; }
        }
        
        public int? KYOGIFLG
        {
            get { return KYOGIFLG_; }
            set { KYOGIFLG_ = value; }
        }
        
        public string HOST2
        {
            get { return HOST2_; }
            set { HOST2_ = value; }
        }
        
        public int? KYOGIFLG2
        {
            get { return KYOGIFLG2_; }
            set { KYOGIFLG2_ = value; }
        }

        #endregion
    }
}
