/*
 * Holds three parameter values as plain get/set properties over private fields, with no checks;
 * TAIKAINO and KYOGINO read as 0 if never assigned.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public partial class SQL_SEL0d0cParameters
    {
        #region フィールド

        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        /// <summary>
        /// Nullable, unlike the other two fields, so a caller can leave it unset; it stays null
        /// until a value is assigned.
        /// </summary>
        private int? KYOGISYANO_;
        #endregion フィールド

        #region プロパティ

        public int TAIKAINO
        {
            get
            {
                return (TAIKAINO_);
            }
            set
            {
                TAIKAINO_ = value;
            }
        }
        
        public int KYOGINO
        {
            get
            {
                return (KYOGINO_);
            }
            set
            {
                KYOGINO_ = value;
            }
        }
        
        public int? KYOGISYANO
        {
            get
            {
                return (KYOGISYANO_);
            }
            set
            {
                KYOGISYANO_ = value;
            }
        }
        #endregion プロパティ
    }
}
